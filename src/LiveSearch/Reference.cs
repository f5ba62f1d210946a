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

    [WebServiceBinding(Namespace="http://schemas.microsoft.com/MSNSearch/2005/09/fex")]
    public class LiveSearchService : SoapHttpClientProtocol {
        public event SearchCompletedEventHandler SearchCompleted;
        public LiveSearchService() {
            Url = Environment.GetEnvironmentVariable("LIVESEARCH_URL");
        }
        [SoapDocumentMethod]
        [return: XmlElement("Response")]
        public SearchResponse Search(SearchRequest Request) {
            return ((SearchResponse)(Invoke("Search", new object[] {Request})[0]));
        }
        public void SearchAsync(SearchRequest Request) {
            InvokeAsync("Search", new object[] {Request}, arg => SearchCompleted(this, new SearchCompletedEventArgs((InvokeCompletedEventArgs)arg)), null);
        }
    }

    public class SearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private InvokeCompletedEventArgs args;
        internal SearchCompletedEventArgs(InvokeCompletedEventArgs args) : base(args.Error, args.Cancelled, args.UserState) {
            this.args = args;
        }
        public SearchResponse Result {
            get {
                RaiseExceptionIfNecessary();
                return ((SearchResponse)(args.Results[0]));
            }
        }
    }

    public class SearchRequest { public string Query; public SafeSearchOptions SafeSearch; public SourceRequest[] Requests; }
    public enum SafeSearchOptions { Moderate, Strict, Off, }
    public class SourceRequest { public SourceType Source; public int Count; }
    public enum SourceType { Image, }
    public class SearchResponse { public SourceResponse[] Responses; }
    public class SourceResponse { public Result[] Results; }
    public class Result { public string Title; public Image Image; }
    public class Image { public string ImageURL; }
}

#pragma warning restore 1591
