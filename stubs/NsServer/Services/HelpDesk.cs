// Stand-in of the help desk's /aexhd/webService.asmx (003): service worker session, auto-configuration,
// work item ratings.
using System;
using System.Linq;

namespace NsServer.Services
{
    public class HelpDeskWebService : AsdkService
    {
        public override string[] Paths { get { return new[] { "/aexhd/webService.asmx" }; } }

        protected override void Register()
        {
            // Authenticate opens a session for a known service worker and answers the worker's id.
            On("Authenticate", r =>
            {
                long id;
                var guid = (r.S("serviceWorkerGuid") ?? "").Trim();
                if (!Store.ServiceWorkers.TryGetValue(guid, out id)) throw SoapFault.NotFound("Service worker", guid);
                Store.SessionWorker = id;
                return id;
            });
            // Abandon ends the session: the id of the worker whose session it was (0: none).
            On("Abandon", r => { var id = Store.SessionWorker; Store.SessionWorker = 0; return id; });
            // PingBackground keeps the session alive: the number of pings so far.
            On("PingBackground", r => ++Store.Pings);
            On("AutoConfigure", r =>
            {
                Store.HelpDeskConfigured = Store.HelpDeskSecretKey.Length > 0 && r.S("secretKey") == Store.HelpDeskSecretKey;
                return Store.HelpDeskConfigured;
            });
            // AddWorkItemRating records the rating on a known work item (false for an unknown one).
            On("AddWorkItemRating", r =>
            {
                System.Collections.Generic.List<string> ratings;
                if (!Store.WorkItemRatings.TryGetValue(r.I("workitem_number"), out ratings)) return false;
                ratings.Add(r.I("rating") + ": " + (r.S("comment") ?? ""));
                return true;
            });
        }
    }
}
