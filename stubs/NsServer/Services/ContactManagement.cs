// Stand-in of the help desk's /brareza/asdk.helpdesk/ContactManagementService.asmx (003): contacts, a new id each.
using System.Linq;

namespace NsServer.Services
{
    public class ContactManagementService : AsdkService
    {
        public override string[] Paths { get { return new[] { "/brareza/asdk.helpdesk/ContactManagementService.asmx" }; } }

        protected override void Register()
        {
            On("CreateContact", r =>
            {
                var name = r.S("name");
                if (string.IsNullOrEmpty(name)) throw SoapFault.Bad("name is empty");
                var c = new Contact { Id = Store.Contacts.Count == 0 ? 1 : Store.Contacts.Max(x => x.Id) + 1, Name = name, NtId = r.S("ntId") ?? "", Email = r.S("email") ?? "" };
                Store.Contacts.Add(c);
                return c.Id;
            });
        }
    }
}
