namespace Telvovio.General.ApplicationServer.Galrotro
{
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
	public class checkFromVASType : genericVASPRequestType
	{
		private System.DateTime timeStampField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public System.DateTime TimeStamp
		{
			get => timeStampField;
			set
			{
				timeStampField = value;
				RaisePropertyChanged("TimeStamp");
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
	public class replaceReqType : genericVASPRequestType
	{
		private string messageIDField;
		private serviceCodeType serviceCodeField;
		private System.DateTime timeStampField;
		private bool timeStampFieldSpecified;
		private bool readReplyField;
		private bool readReplyFieldSpecified;
		private string earliestDeliveryTimeField;
		private bool distributionIndicatorField;
		private bool distributionIndicatorFieldSpecified;
		private replaceReqTypeContent[] contentField;
		private AdditionalInformationType[] additionalInformationField;
		private messageExtraDataType messageExtraDataField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public string MessageID
		{
			get => this.messageIDField;
			set
			{
				this.messageIDField = value;
				RaisePropertyChanged("MessageID");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public serviceCodeType ServiceCode
		{
			get => this.serviceCodeField;
			set
			{
				this.serviceCodeField = value;
				RaisePropertyChanged("ServiceCode");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
		public System.DateTime TimeStamp
		{
			get => this.timeStampField;
			set
			{
				this.timeStampField = value;
				RaisePropertyChanged("TimeStamp");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TimeStampSpecified
		{
			get => this.timeStampFieldSpecified;
			set
			{
				this.timeStampFieldSpecified = value;
				RaisePropertyChanged("TimeStampSpecified");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
		public bool ReadReply
		{
			get => this.readReplyField;
			set
			{
				this.readReplyField = value;
				RaisePropertyChanged("ReadReply");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ReadReplySpecified
		{
			get => this.readReplyFieldSpecified;
			set
			{
				this.readReplyFieldSpecified = value;
				RaisePropertyChanged("ReadReplySpecified");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 4)]
		public string EarliestDeliveryTime
		{
			get => this.earliestDeliveryTimeField;
			set
			{
				this.earliestDeliveryTimeField = value;
				RaisePropertyChanged("EarliestDeliveryTime");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 5)]
		public bool DistributionIndicator
		{
			get => this.distributionIndicatorField;
			set
			{
				this.distributionIndicatorField = value;
				RaisePropertyChanged("DistributionIndicator");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DistributionIndicatorSpecified
		{
			get => this.distributionIndicatorFieldSpecified;
			set
			{
				this.distributionIndicatorFieldSpecified = value;
				RaisePropertyChanged("DistributionIndicatorSpecified");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Content", Order = 6)]
		public replaceReqTypeContent[] Content
		{
			get => this.contentField;
			set
			{
				this.contentField = value;
				RaisePropertyChanged("Content");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("AdditionalInformation", Order = 7)]
		public AdditionalInformationType[] AdditionalInformation
		{
			get => this.additionalInformationField;
			set
			{
				this.additionalInformationField = value;
				RaisePropertyChanged("AdditionalInformation");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 8)]
		public messageExtraDataType MessageExtraData
		{
			get => this.messageExtraDataField;
			set
			{
				this.messageExtraDataField = value;
				RaisePropertyChanged("MessageExtraData");
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
	public class replaceReqTypeContent : contentReferenceType
	{
		private ContentQuality typeField;
		private bool typeFieldSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ContentQuality type
		{
			get => this.typeField;
			set
			{
				this.typeField = value;
				RaisePropertyChanged("type");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool typeSpecified
		{
			get => this.typeFieldSpecified;
			set
			{
				this.typeFieldSpecified = value;
				RaisePropertyChanged("typeSpecified");
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
	public class cancelReqType : genericVASPRequestType
	{
		private string messageIDField;
		private recipientsType recipientsField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public string MessageID
		{
			get => this.messageIDField;
			set
			{
				this.messageIDField = value;
				RaisePropertyChanged("MessageID");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public recipientsType Recipients
		{
			get => this.recipientsField;
			set
			{
				this.recipientsField = value;
				RaisePropertyChanged("Recipients");
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
	public class statusQueryReqType : genericVASPRequestType
	{
		private string messageIDField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public string MessageID
		{
			get => this.messageIDField;
			set
			{
				this.messageIDField = value;
				RaisePropertyChanged("MessageID");
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
	public class submitReqType : genericVASPRequestType
	{
		private recipientsType recipientsField;
		private submitReqTypePreferredChannels preferredChannelsField;
		private Channels messageTechnologyField;
		private bool messageTechnologyFieldSpecified;
		private serviceCodeType serviceCodeField;
		private string linkedIDField;
		private messageClassType messageClassField;
		private System.DateTime timeStampField;
		private bool timeStampFieldSpecified;
		private submitReqTypeReplyCharging replyChargingField;
		private string earliestDeliveryTimeField;
		private string expiryDateField;
		private bool deliveryReportField;
		private bool deliveryReportFieldSpecified;
		private bool readReplyField;
		private bool readReplyFieldSpecified;
		private priorityType priorityField;
		private bool priorityFieldSpecified;
		private string subjectField;
		private chargedPartyType chargedPartyField;
		private bool chargedPartyFieldSpecified;
		private addressType thirdPartyPayerField;
		private bool distributionIndicatorField;
		private bool distributionIndicatorFieldSpecified;
		private submitReqTypeContent[] contentField;
		private AdditionalInformationType[] additionalInformationField;
		private messageExtraDataType messageExtraDataField;

		/// <remarks/>
		public submitReqType()
		{
			this.messageClassField = messageClassType.Informational;
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public recipientsType Recipients
		{
			get => this.recipientsField;
			set
			{
				this.recipientsField = value;
				RaisePropertyChanged("Recipients");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public submitReqTypePreferredChannels PreferredChannels
		{
			get => this.preferredChannelsField;
			set
			{
				this.preferredChannelsField = value;
				RaisePropertyChanged("PreferredChannels");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
		public Channels MessageTechnology
		{
			get => this.messageTechnologyField;
			set
			{
				this.messageTechnologyField = value;
				RaisePropertyChanged("MessageTechnology");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MessageTechnologySpecified
		{
			get => this.messageTechnologyFieldSpecified;
			set
			{
				this.messageTechnologyFieldSpecified = value;
				RaisePropertyChanged("MessageTechnologySpecified");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
		public serviceCodeType ServiceCode
		{
			get => this.serviceCodeField;
			set
			{
				this.serviceCodeField = value;
				RaisePropertyChanged("ServiceCode");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 4)]
		public string LinkedID
		{
			get => this.linkedIDField;
			set
			{
				this.linkedIDField = value;
				RaisePropertyChanged("LinkedID");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 5)]
		[System.ComponentModel.DefaultValueAttribute(messageClassType.Informational)]
		public messageClassType MessageClass
		{
			get => this.messageClassField;
			set
			{
				this.messageClassField = value;
				RaisePropertyChanged("MessageClass");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 6)]
		public System.DateTime TimeStamp
		{
			get => this.timeStampField;
			set
			{
				this.timeStampField = value;
				RaisePropertyChanged("TimeStamp");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TimeStampSpecified
		{
			get => this.timeStampFieldSpecified;
			set
			{
				this.timeStampFieldSpecified = value;
				RaisePropertyChanged("TimeStampSpecified");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 7)]
		public submitReqTypeReplyCharging ReplyCharging
		{
			get => this.replyChargingField;
			set
			{
				this.replyChargingField = value;
				RaisePropertyChanged("ReplyCharging");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 8)]
		public string EarliestDeliveryTime
		{
			get => this.earliestDeliveryTimeField;
			set
			{
				this.earliestDeliveryTimeField = value;
				RaisePropertyChanged("EarliestDeliveryTime");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 9)]
		public string ExpiryDate
		{
			get => this.expiryDateField;
			set
			{
				this.expiryDateField = value;
				RaisePropertyChanged("ExpiryDate");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 10)]
		public bool DeliveryReport
		{
			get => this.deliveryReportField;
			set
			{
				this.deliveryReportField = value;
				RaisePropertyChanged("DeliveryReport");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DeliveryReportSpecified
		{
			get => this.deliveryReportFieldSpecified;
			set
			{
				this.deliveryReportFieldSpecified = value;
				RaisePropertyChanged("DeliveryReportSpecified");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 11)]
		public bool ReadReply
		{
			get => this.readReplyField;
			set
			{
				this.readReplyField = value;
				RaisePropertyChanged("ReadReply");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ReadReplySpecified
		{
			get => this.readReplyFieldSpecified;
			set
			{
				this.readReplyFieldSpecified = value;
				RaisePropertyChanged("ReadReplySpecified");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 12)]
		public priorityType Priority
		{
			get => this.priorityField;
			set
			{
				this.priorityField = value;
				RaisePropertyChanged("Priority");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PrioritySpecified
		{
			get => this.priorityFieldSpecified;
			set
			{
				this.priorityFieldSpecified = value;
				RaisePropertyChanged("PrioritySpecified");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 13)]
		public string Subject
		{
			get => this.subjectField;
			set
			{
				this.subjectField = value;
				RaisePropertyChanged("Subject");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 14)]
		public chargedPartyType ChargedParty
		{
			get => this.chargedPartyField;
			set
			{
				this.chargedPartyField = value;
				RaisePropertyChanged("ChargedParty");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ChargedPartySpecified
		{
			get => this.chargedPartyFieldSpecified;
			set
			{
				this.chargedPartyFieldSpecified = value;
				RaisePropertyChanged("ChargedPartySpecified");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 15)]
		public addressType ThirdPartyPayer
		{
			get => this.thirdPartyPayerField;
			set
			{
				this.thirdPartyPayerField = value;
				RaisePropertyChanged("ThirdPartyPayer");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 16)]
		public bool DistributionIndicator
		{
			get => this.distributionIndicatorField;
			set
			{
				this.distributionIndicatorField = value;
				RaisePropertyChanged("DistributionIndicator");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DistributionIndicatorSpecified
		{
			get => this.distributionIndicatorFieldSpecified;
			set
			{
				this.distributionIndicatorFieldSpecified = value;
				RaisePropertyChanged("DistributionIndicatorSpecified");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Content", Order = 17)]
		public submitReqTypeContent[] Content
		{
			get => this.contentField;
			set
			{
				this.contentField = value;
				RaisePropertyChanged("Content");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("AdditionalInformation", Order = 18)]
		public AdditionalInformationType[] AdditionalInformation
		{
			get => this.additionalInformationField;
			set
			{
				this.additionalInformationField = value;
				RaisePropertyChanged("AdditionalInformation");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 19)]
		public messageExtraDataType MessageExtraData
		{
			get => this.messageExtraDataField;
			set
			{
				this.messageExtraDataField = value;
				RaisePropertyChanged("MessageExtraData");
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
	public class submitReqTypeContent : contentReferenceType
	{
		private ContentQuality typeField;
		private bool typeFieldSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ContentQuality type
		{
			get => this.typeField;
			set
			{
				this.typeField = value;
				RaisePropertyChanged("type");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool typeSpecified
		{
			get => this.typeFieldSpecified;
			set
			{
				this.typeFieldSpecified = value;
				RaisePropertyChanged("typeSpecified");
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
	public class checkResponseType : genericResponseType
	{
		private System.DateTime timeStampField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public System.DateTime TimeStamp
		{
			get => this.timeStampField;
			set
			{
				this.timeStampField = value;
				RaisePropertyChanged("TimeStamp");
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
	public class statusQueryRspType : genericResponseType
	{
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
	public class deliverRspType : genericResponseType
	{
		private serviceCodeType serviceCodeField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public serviceCodeType ServiceCode
		{
			get => this.serviceCodeField;
			set
			{
				this.serviceCodeField = value;
				RaisePropertyChanged("ServiceCode");
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
	public class submitRspType : genericResponseType
	{
		private string messageIDField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public string MessageID
		{
			get => this.messageIDField;
			set
			{
				this.messageIDField = value;
				RaisePropertyChanged("MessageID");
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
	public class SubmitReqRequest
	{
		/// <remarks/>
		[System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
		public transactionIDType TransactionID;

		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3", Order = 0)]
		public submitReqType SubmitReq;

		/// <remarks/>
		public SubmitReqRequest()
		{
		}

		/// <remarks/>
		public SubmitReqRequest(transactionIDType TransactionID, submitReqType SubmitReq)
		{
			this.TransactionID = TransactionID;
			this.SubmitReq = SubmitReq;
		}
	}
}
