// Stand-in of the Notification Server's /brareza/asdkasset/AssetManagementLibService.asmx (003): resource associations.
namespace NsServer.Services
{
    public class AssetManagementLibService : AsdkService
    {
        public override string[] Paths { get { return new[] { "/brareza/asdkasset/AssetManagementLibService.asmx" }; } }

        protected override void Register()
        {
            Both("CreateResourceAssociation", r => { ResourceManagementService.Associate(Store, r); return null; });
        }
    }
}
