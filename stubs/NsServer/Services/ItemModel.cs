// Stand-in of the Notification Server's /brareza/service/itemmodel.asmx (item model, as 005 calls it):
// callback actions and schedule runs are recorded on their item; window actions answer a URL of this server.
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

        /// <summary>The run list of an item or resource (fault for an unknown guid).</summary>
        System.Collections.Generic.List<string> Runs(Guid g)
        {
            Item it;
            if (Store.Items.TryGetValue(g, out it)) return it.Runs;
            return Store.Resource(g).Runs;
        }
    }
}
