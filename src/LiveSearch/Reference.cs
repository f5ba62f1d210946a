#pragma warning disable 1591

namespace InsertLiveSearchImage.LiveSearch {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/MSNSearch/2005/09/fex")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1378")]
    [System.Serializable()]
    [System.Flags()]
    public enum SearchFlags {
        
        None = 1,
        
        MarkQueryWords = 2,
        
        DisableSpellCorrectForSpecialWords = 4,
        
        DisableHostCollapsing = 8,
        
        DisableLocationDetection = 16,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1378")]
    public delegate void SearchCompletedEventHandler(object sender, SearchCompletedEventArgs e);
}

#pragma warning restore 1591
