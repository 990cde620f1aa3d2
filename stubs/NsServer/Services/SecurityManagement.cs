// Stand-in of the Notification Server's /brareza/asdk.ns/SecurityManagementService.asmx (003 and 006 proxies):
// roles with members and privileges, item ownership, permission inheritance.
using System;
using System.Collections.Generic;
using System.Linq;

namespace NsServer.Services
{
    public class SecurityManagementService : AsdkService
    {
        public override string[] Paths { get { return new[] { "/brareza/asdk.ns/SecurityManagementService.asmx" }; } }

        const string Role = "Role";

        protected override void Register()
        {
            On("AssignItemOwnership", r =>
            {
                var it = Store.Item(r.G("itemGuid"));
                var owner = r.S("fullyQualifiedName");
                if (string.IsNullOrEmpty(owner)) throw SoapFault.Bad("fullyQualifiedName is empty");
                it.Owner = owner;
                return true;
            });
            On("EnablePermissionInheritance", r => Inherit(Store.Item(r.G("itemGuid")), true, null));
            On("DisablePermissionInheritance", r => Inherit(Store.Item(r.G("itemGuid")), false, r.I("actionFlag")));
            On("CreateNewRole", r =>
            {
                var name = r.S("roleName");
                if (string.IsNullOrEmpty(name)) throw SoapFault.Bad("roleName is empty");
                if (Store.Items.Values.Any(i => i.Type == Role && string.Equals(i.Name, name, StringComparison.OrdinalIgnoreCase)))
                    throw SoapFault.Bad("A role named " + name + " exists already");
                var it = Store.Add(name, Role, Store.RolesFolder);
                it.Description = r.S("roleDescription") ?? "";
                return it.Guid.ToString();
            });
            On("AddRoleMembers", r => AddAll(RoleOf(r).Members, r.S("memberNames")));
            On("RemoveRoleMembers", r => RemoveAll(RoleOf(r).Members, r.S("memberNames")));
            On("AddRolePrivileges", r => AddAll(RoleOf(r).Privileges, r.S("privilegeNames")));
            On("RemoveRolePrivileges", r => RemoveAll(RoleOf(r).Privileges, r.S("privilegeNames")));
        }

        Item RoleOf(Req r) { return Store.Item(r.G("roleGuid"), Role); }

        static object Inherit(Item it, bool on, int? actionFlag)
        {
            it.InheritPermissions = on;
            if (actionFlag.HasValue) it.Props["InheritanceActionFlag"] = actionFlag.Value.ToString();
            return true;
        }

        /// <summary>Adds each name; true when every one was new.</summary>
        static object AddAll(List<string> list, string names)
        {
            var all = List(names);
            if (all.Length == 0) throw SoapFault.Bad("No name given");
            bool allNew = true;
            foreach (var n in all)
            {
                if (list.Contains(n, StringComparer.OrdinalIgnoreCase)) allNew = false;
                else list.Add(n);
            }
            return allNew;
        }

        /// <summary>Removes each name; true when every one was there.</summary>
        static object RemoveAll(List<string> list, string names)
        {
            var all = List(names);
            if (all.Length == 0) throw SoapFault.Bad("No name given");
            bool allThere = true;
            foreach (var n in all)
                if (list.RemoveAll(x => string.Equals(x, n, StringComparison.OrdinalIgnoreCase)) == 0) allThere = false;
            return allThere;
        }
    }
}
