namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemChoiceType4
    {

        /// <remarks/>
        patches,

        /// <remarks/>
        polygonPatches,

        /// <remarks/>
        trianglePatches,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemChoiceType5
    {

        /// <remarks/>
        conversionToPreferredUnit,

        /// <remarks/>
        roughConversionToPreferredUnit,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemChoiceType6
    {

        /// <remarks/>
        cartesianCS,

        /// <remarks/>
        ellipsoidalCS,

        /// <remarks/>
        sphericalCS,

        /// <remarks/>
        usesCartesianCS,

        /// <remarks/>
        usesEllipsoidalCS,

        /// <remarks/>
        usesSphericalCS,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemChoiceType7
    {

        /// <remarks/>
        anchorDefinition,

        /// <remarks/>
        anchorPoint,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemChoiceType8
    {

        /// <remarks/>
        usesVerticalCS,

        /// <remarks/>
        verticalCS,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemChoiceType9
    {

        /// <remarks/>
        affineCS,

        /// <remarks/>
        cartesianCS,

        /// <remarks/>
        coordinateSystem,

        /// <remarks/>
        cylindricalCS,

        /// <remarks/>
        linearCS,

        /// <remarks/>
        polarCS,

        /// <remarks/>
        sphericalCS,

        /// <remarks/>
        userDefinedCS,

        /// <remarks/>
        usesAffineCS,

        /// <remarks/>
        usesCS,

        /// <remarks/>
        usesCartesianCS,

        /// <remarks/>
        usesSphericalCS,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType6
    {

        /// <remarks/>
        coordinates,

        /// <remarks/>
        pointProperty,

        /// <remarks/>
        pointRep,

        /// <remarks/>
        pos,

        /// <remarks/>
        posList,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType7
    {

        /// <remarks/>
        coordinates,

        /// <remarks/>
        pointProperty,

        /// <remarks/>
        pointRep,

        /// <remarks/>
        pos,

        /// <remarks/>
        posList,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType8
    {

        /// <remarks/>
        coordinates,

        /// <remarks/>
        pointProperty,

        /// <remarks/>
        pointRep,

        /// <remarks/>
        pos,

        /// <remarks/>
        posList,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType9
    {

        /// <remarks/>
        coordinates,

        /// <remarks/>
        pointProperty,

        /// <remarks/>
        pointRep,

        /// <remarks/>
        pos,

        /// <remarks/>
        posList,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType10
    {

        /// <remarks/>
        coordinates,

        /// <remarks/>
        pointProperty,

        /// <remarks/>
        pointRep,

        /// <remarks/>
        pos,

        /// <remarks/>
        posList,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType11
    {

        /// <remarks/>
        coordinates,

        /// <remarks/>
        pointProperty,

        /// <remarks/>
        pointRep,

        /// <remarks/>
        pos,

        /// <remarks/>
        posList,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType12
    {

        /// <remarks/>
        coordinates,

        /// <remarks/>
        pointProperty,

        /// <remarks/>
        pointRep,

        /// <remarks/>
        pos,

        /// <remarks/>
        posList,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType13
    {

        /// <remarks/>
        axisLabels,

        /// <remarks/>
        axisName,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType14
    {

        /// <remarks/>
        horizontalAngle,

        /// <remarks/>
        vector,

        /// <remarks/>
        verticalAngle,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.isotc211.org/2005/gmd", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType15
    {

        /// <remarks/>
        attributeInstances,

        /// <remarks/>
        attributes,

        /// <remarks/>
        dataset,

        /// <remarks/>
        featureInstances,

        /// <remarks/>
        features,

        /// <remarks/>
        other,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType16
    {

        /// <remarks/>
        axis,

        /// <remarks/>
        usesAxis,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType17
    {

        /// <remarks/>
        componentReferenceSystem,

        /// <remarks/>
        includesSingleCRS,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType28
    {

        /// <remarks/>
        coordinates,

        /// <remarks/>
        lowerCorner,

        /// <remarks/>
        pos,

        /// <remarks/>
        upperCorner,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType29
    {

        /// <remarks/>
        AbstractScalarValueList,

        /// <remarks/>
        BooleanList,

        /// <remarks/>
        CategoryList,

        /// <remarks/>
        CountList,

        /// <remarks/>
        DataBlock,

        /// <remarks/>
        File,

        /// <remarks/>
        QuantityList,

        /// <remarks/>
        ValueArray,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType30
    {

        /// <remarks/>
        generalOperationParameter,

        /// <remarks/>
        includesParameter,

        /// <remarks/>
        parameter,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType31
    {

        /// <remarks/>
        generalOperationParameter,

        /// <remarks/>
        includesParameter,

        /// <remarks/>
        parameter,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType32
    {

        /// <remarks/>
        decimalMinutes,

        /// <remarks/>
        minutes,

        /// <remarks/>
        seconds,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType33
    {

        /// <remarks/>
        includesValue,

        /// <remarks/>
        parameterValue,

        /// <remarks/>
        usesValue,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType34
    {

        /// <remarks/>
        includesValue,

        /// <remarks/>
        parameterValue,

        /// <remarks/>
        usesValue,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType35
    {

        /// <remarks/>
        includesValue,

        /// <remarks/>
        parameterValue,

        /// <remarks/>
        usesValue,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType36
    {

        /// <remarks/>
        coordOperation,

        /// <remarks/>
        usesOperation,

        /// <remarks/>
        usesSingleOperation,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemsChoiceType37
    {

        /// <remarks/>
        definitionMember,

        /// <remarks/>
        dictionaryEntry,

        /// <remarks/>
        indirectEntry,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemChoiceType39
    {

        /// <remarks/>
        method,

        /// <remarks/>
        usesMethod,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemChoiceType40
    {

        /// <remarks/>
        booleanValue,

        /// <remarks/>
        dmsAngleValue,

        /// <remarks/>
        integerValue,

        /// <remarks/>
        integerValueList,

        /// <remarks/>
        stringValue,

        /// <remarks/>
        value,

        /// <remarks/>
        valueFile,

        /// <remarks/>
        valueList,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemChoiceType41
    {

        /// <remarks/>
        group,

        /// <remarks/>
        valuesOfGroup,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemChoiceType42
    {

        /// <remarks/>
        method,

        /// <remarks/>
        usesMethod,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemChoiceType43
    {

        /// <remarks/>
        coordOperation,

        /// <remarks/>
        usesOperation,

        /// <remarks/>
        usesSingleOperation,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemChoiceType44
    {

        /// <remarks/>
        conversion,

        /// <remarks/>
        definedByConversion,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.opengis.net/gml/3.2", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemChoiceType45
    {

        /// <remarks/>
        CoordinateSystemAxis,

        /// <remarks/>
        Definition,

        /// <remarks/>
        DefinitionCollection,

        /// <remarks/>
        DefinitionProxy,

        /// <remarks/>
        Dictionary,

        /// <remarks/>
        Ellipsoid,

        /// <remarks/>
        OperationMethod,

        /// <remarks/>
        PrimeMeridian,

        /// <remarks/>
        TimeReferenceSystem,

        /// <remarks/>
        UnitDefinition,
    }

    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.isotc211.org/2005/gco", IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum ItemChoiceType47
    {

        /// <remarks/>
        LocalName,

        /// <remarks/>
        ScopedName,
    }
}
