<%@ Application Language="C#" Inherits="Telvovio.Ids2.WsProxy.GGinWebServiceApplication" %>
