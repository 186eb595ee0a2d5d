/*
 * Holds a remote address, token, paper and page, and turns them into a query-string URI. Each
 * GetUri call appends a fresh GUID as rand, so repeated calls for the same page give different
 * addresses.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing
{
    public class PageViewRequest
    {
        public string RemoteAddress
        {
            get;
            set;
        }

        public string Token
        {
            get;
            set;
        }

        public string Paper
        {
            get;
            set;
        }
        
        public string Page
        {
            get;
            set;
        }

        public PageViewRequest(string remoteAddress, string token, string paper, string page)
        {
            RemoteAddress = remoteAddress;
            Token = token;
            Paper = paper;
            Page = page;
        }
        
        protected string NewId()
        {
            return System.Guid.NewGuid().ToString();
        }

        public System.Uri GetUri()
        {
            // Values are inserted verbatim: with RemoteAddress R, token t, paper p1 and page 2 the
            // string becomes R?token=t&paper=p1&page=2&rand=<new guid>. System.Uri throws if the
            // result is not an absolute URI.
            return new System.Uri(string.Format("{0}?token={1}&paper={2}&page={3}&rand={4}",RemoteAddress,Token,Paper,Page,NewId()));
        }
    }
}
