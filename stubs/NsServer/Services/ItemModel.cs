// Stand-in of the Notification Server's /brareza/service/itemmodel.asmx (item model, as 005 calls it):
// callback actions and schedule runs are recorded on their item, and a callback action creates a resource of
// the type it names (Creates), named after the item; window actions answer a URL of this server.
using System;

namespace NsServer.Services
{
    public class ItemModelService : Service
    {
        public override string[] Paths { get { return new[] { "/brareza/service/itemmodel.asmx" }; } }

        protected override void Register()
        {
            On("ExecuteCallbackActionForItem", r =>
            {
                var action = Store.Item(r.G("actionItemGuid"));
                var entry = "Callback " + action.Name + " (" + action.Guid + ")" + (string.IsNullOrEmpty(r.S("parameters")) ? "" : " " + r.S("parameters"));
                Runs(r.G("itemGuid")).Add(entry + " " + DateTime.UtcNow.ToString("o"));
                string type;
                if (action.Props.TryGetValue("Creates", out type))
                {
                    var made = new Resource { Guid = Guid.NewGuid(), TypeGuid = Req.ParseGuid(type, "Creates"), Name = Name(r.G("itemGuid")), CreatedBy = Store.User, OwnerNs = Store.NsGuid };
                    Store.Resources[made.Guid] = made;
                }
                return null;
            });
            On("ExecuteScheduleItem", r =>
            {
                Store.Item(r.G("scheduleItemGuid")).Runs.Add("ExecuteScheduleItem " + DateTime.UtcNow.ToString("o"));
                return null;
            });
            On("GetUrlForWindowItemAction", r =>
            {
                var item = r.G("itemGuid");
                Runs(item);
                var action = Store.Item(r.G("windowActionGuid"));
                return Store.BaseUrl + "/brareza/itemaction.aspx?action=" + action.Guid + "&item=" + item;
            });
        }

        string Name(Guid g)
        {
            Item it;
            return Store.Items.TryGetValue(g, out it) ? it.Name : Store.Resource(g).Name;
        }

        /// <summary>The run list of an item or resource (fault for an unknown guid).</summary>
        System.Collections.Generic.List<string> Runs(Guid g)
        {
            Item it;
            if (Store.Items.TryGetValue(g, out it)) return it.Runs;
            return Store.Resource(g).Runs;
        }
    }
}
