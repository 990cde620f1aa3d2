using System;
using Alvovio.Workflow.Core.ItemModelService;
using JalteZa.Components.Default.Security;
using JalteZa.Framework.Services.Contracts;
using Alvovio.Workflow.Core;

namespace ElroLia
{
    /// <summary>
    /// Represents a way to interact with data for Resources
    /// </summary>
    public partial class ResourceService
    {
        /// <summary>
        /// These ids name server-side items that are looked up or executed by id. They are public
        /// static and not readonly, so any assignment changes them for every caller in the process.
        /// </summary>
        public static Guid CREATE_PO_FROM_PR_ITEM = new Guid("39936F0C-8D2F-49D5-8364-C062BD2A2F97");
        public static Guid CREATE_INVOICE_FROM_PO_ITEM = new Guid("BE4671AF-783A-49B4-9D6E-093AA04CECDE");
        public static Guid GET_URL_FOR_RECEIVING_ITEMS_PO = new Guid("95f14694-e92f-43d5-aa5d-b54552f82bd9");
        public static Guid GET_URL_FOR_RECEIVING_ITEMS_PR = new Guid("95f14694-e92f-43d5-aa5d-b54552f82bd9");
        public static Guid GET_URL_FOR_RECEIVING_ITEMS_INVOICE = new Guid("95f14694-e92f-43d5-aa5d-b54552f82bd9");
        public static Guid REFRESH_SOFTWARE_PURCHASES_ITEM = new Guid("59eb00a1-5171-454a-a0b6-c826193034a8");
        public static Guid SYNC_HIERARCHY_COLLECTIONS_ITEM = new Guid("C0AC6B32-251D-4f5c-AC02-5CFD0B945C02");
        public static Guid UPDATE_NETWORK_RESOURCE_ITEM = new Guid("d463d678-2e59-40ec-baa6-5011df1506fe");

        /// <summary>
        /// Adds the serial number to a <see cref="LeaseSchedule"/> object.  If 'serialNumber' is not null and not yet listed it removes
        /// all <see cref="CoveredHardware"/> items, then adds them back with one <see cref="CoveredHardware"/> item for the serial number.
        /// </summary>
        /// <param name="serialNumber">SerialNumber</param>
        /// <param name="leaseScheduleId">Guid LeaseScheduleId</param>
        /// <param name="token">The <see cref="ProxySecurityToken"/> token interacts with the authentication and security system.You create this item yourself with information you have received from the authentication and security interaction.</param>
        public void AddSerialNumberToLeaseScheduleById(string serialNumber, Guid leaseScheduleId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ElroLia.LeaseSchedule[] sobjLSs;
            ElroLia.CoveredHardware[] shArray;
            ElroLia.CoveredHardware sh;
            ElroLia.CoveredHardware newSh;

            // A null serial is a silent no-op. An empty string is not null and goes on to the
            // lookup.
            if (serialNumber == null)
            {
                return;
            }

            // Only the CoveredHardware data class is requested. The saves below write back an
            // object loaded with just that data class.
            sobjLSs = this.GetLeaseScheduleByIds(new[] { leaseScheduleId }, new[] { ElroLia.LeaseScheduleDataClasses.CoveredHardware }, nsName, token, useHttps);

            // Only the first schedule returned is used. If the lookup gives null or an empty
            // array, nothing is changed or saved.
            if ((sobjLSs != null) && (sobjLSs.Length > 0))
            {
                shArray = sobjLSs[0].CoveredHardware;

                // With no covered hardware array, the code still falls through and saves twice,
                // ending with the new serial alone.
                if (shArray != null)
                {
                    foreach (ElroLia.CoveredHardware allCoveredHardware in shArray)
                    {
                        sh = allCoveredHardware;
                        // The match uses string Equals, so it is ordinal and case-sensitive.
                        // "abc123" does not match "ABC123", and the second call would add it again.
                        if ((sh != null) && (serialNumber.Equals(sh.SerialNumber)))
                        {
                            // The serial is already listed, so the call returns without saving.
                            // Repeated calls with the same serial change nothing.
                            return;
                        }
                    }

                    foreach (ElroLia.CoveredHardware allCoveredHardware in shArray)
                    {
                        sh = allCoveredHardware;
                        sobjLSs[0].RemoveCoveredHardwareItem(sh);
                    }
                }

                // Two saves, and the order matters. The first save stores the schedule with its
                // covered hardware emptied. The second stores it with the items it had and the new
                // serial. If the second save fails, the schedule is left with no covered hardware at all.
                this.SaveLeaseSchedule(sobjLSs[0], nsName, token, useHttps);

                if (shArray != null)
                {
                    foreach (ElroLia.CoveredHardware allCoveredHardware in shArray)
                    {
                        sobjLSs[0].AddCoveredHardwareItem(allCoveredHardware);
                    }
                }
                newSh = new CoveredHardware();
                newSh.SerialNumber = serialNumber;
                sobjLSs[0].AddCoveredHardwareItem(newSh);

                this.SaveLeaseSchedule(sobjLSs[0], nsName, token, useHttps);
            }
        }

        /// <summary>
        /// This either removes the <see cref="CoveredHardware"/>  with the
        /// specified serial number or removes all <see cref="CoveredHardware"/>
        /// items and adds back the ones which don't match the serial number
        /// </summary>
        /// <param name="serialNumber">SerialNumber</param>
        /// <param name="leaseSchedule">LeaseSchedule</param>
        /// <param name="token">The <see cref="ProxySecurityToken"/> token interacts with the authentication and security system. You create this item yourself with information you have received from the authentication and security interaction.</param>
        public void RemoveSerialNumberFromLeaseSchedule(string serialNumber, ElroLia.LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The leaseSchedule argument must not be null. Only its Id is used; the schedule is
            // reloaded, so unsaved changes on the passed object are ignored.
            RemoveSerialNumberFromLeaseScheduleById(serialNumber, leaseSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This either removes the <see cref="CoveredHardware"/>  with the
        /// specified serial number or removes all <see cref="CoveredHardware"/>
        /// items and adds back the ones which don't match the serial number
        /// </summary>
        /// <param name="serialNumber">SerialNumber</param>
        /// <param name="leaseScheduleId">LeaseScheduleId</param>
        /// <param name="token">The <see cref="ProxySecurityToken"/> token interacts with the authentication and security system.You create this item yourself with information you have received from the authentication and security interaction.</param>
        public void RemoveSerialNumberFromLeaseScheduleById(string serialNumber, Guid leaseScheduleId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ElroLia.LeaseSchedule[] sobjLSs;
            ElroLia.CoveredHardware[] shArray;
            ElroLia.CoveredHardware active;
            ElroLia.CoveredHardware[] shArray2;
            ElroLia.CoveredHardware cur;

            // A null serial does nothing. When no item matches, nothing is saved.
            if (serialNumber == null)
            {
                return;
            }

            sobjLSs = this.GetLeaseScheduleByIds(new[] { leaseScheduleId }, new[] { ElroLia.LeaseScheduleDataClasses.CoveredHardware }, nsName, token, useHttps);

            if ((sobjLSs != null) && (sobjLSs.Length > 0))
            {
                shArray = sobjLSs[0].CoveredHardware;

                if (shArray != null)
                {
                    foreach (ElroLia.CoveredHardware allCoveredHardware in shArray)
                    {
                        active = allCoveredHardware;
                        if ((active != null) && (serialNumber.Equals(active.SerialNumber)))
                        {
                            sobjLSs[0].RemoveCoveredHardwareItem(active);

                            // This snapshot is taken after the matching item is removed, so it
                            // holds only the items to keep. For example, with A, B and C, removing
                            // B leaves A and C here.
                            shArray2 = sobjLSs[0].CoveredHardware;

                            foreach (ElroLia.CoveredHardware allShArray2 in sobjLSs[0].CoveredHardware)
                            {
                                cur = allShArray2;
                                sobjLSs[0].RemoveCoveredHardwareItem(cur);
                            }

                            // The schedule is saved once with no covered hardware. The kept items
                            // are then added back and saved again. With A, B and C and serial B,
                            // the stored states are first none, then A and C. A failure between
                            // the two saves leaves the list empty.
                            this.SaveLeaseSchedule(sobjLSs[0], nsName, token, useHttps);

                            foreach (ElroLia.CoveredHardware allShArray2 in shArray2)
                            {
                                cur = allShArray2;
                                sobjLSs[0].AddCoveredHardwareItem(cur);
                            }

                            this.SaveLeaseSchedule(sobjLSs[0], nsName, token, useHttps);

                            // Only the first matching item is handled. If the same serial is
                            // listed twice, one copy remains after this call.
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the AssociatedDocument specified to the resource.
        /// </summary>
        /// <param name="doc">AssociatedDocuments</param>
        /// <param name="resource">resource</param>
        /// <param name="token">The <see cref="ProxySecurityToken"/> token interacts with the authentication and security system. You create this item yourself with information you have received from the authentication and security interaction.</param>
        public void AddAssociatedDocumentToResource(ElroLia.AssociatedDocuments doc, ElroLia.BaseResource resource, string typeName, string nsName, ProxySecurityToken token, bool useHttps)
        {
            global::System.Type resourceType = resource.GetType();
            // The add method is found by name on the runtime type. If the resource type has no
            // AddAssociatedDocumentsItem, nothing is added and nothing is saved. If that name is
            // overloaded, GetMethod throws an ambiguous-match exception.
            global::System.Reflection.MethodInfo method2 = resourceType.GetMethod("AddAssociatedDocumentsItem");

            if (method2 != null)
            {
                // The document is added before the save lookup. The passed resource object is
                // changed even when the save is then skipped.
                method2.Invoke(resource, new object[] { doc });

                // This uses Reflection to call the save function for a baseresource
                global::System.Reflection.MethodInfo method = this.GetType().GetMethod("Save" + resource.GetType().Name);

                // If no matching Save method exists, the document is added only to the in-memory
                // resource and is never stored.
                if (method != null)
                {
                    // Exceptions thrown inside the save arrive wrapped in a
                    // TargetInvocationException.
                    method.Invoke(this, new object[] { resource, nsName, token, useHttps });
                }
            }
        }

        /// <summary>
        /// Returns a link to receive items from the original <see cref="PurchaseRequest" />
        /// </summary>
        /// <param name="purchaseRequest"><see cref="PurchaseRequest" /></param>
        /// <param name="token">The <see cref="ProxySecurityToken"/> token interacts with the authentication and security system. You create this item yourself with information you have received from the authentication and security interaction.</param>
        public string GetLinkForReceivingItemsFromPurchaseRequest(ElroLia.PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetLinkForReceivingItemsFromPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns a link to receive items from the original <see cref="PurchaseRequest" />
        /// </summary>
        /// <param name="requestId"><see cref="PurchaseRequest" /></param>
        /// <param name="token">The <see cref="ProxySecurityToken"/> token interacts with the authentication and security system. You create this item yourself with information you have received from the authentication and security interaction.</param>
        public string GetLinkForReceivingItemsFromPurchaseRequestById(Guid requestId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetItemModelService(nsName, token, useHttps);
            // The server builds the URL for the given item and the window action identified by the
            // constant. It returns whatever string the item model service provides.
            return svc.GetUrlForWindowItemAction(requestId, GET_URL_FOR_RECEIVING_ITEMS_PR);
        }

        /// <summary>
        /// Returns a link to receive items from the original <see cref="Invoice" />
        /// </summary>
        /// <param name="invoice"><see cref="Invoice" /></param>
        /// <param name="token">The <see cref="ProxySecurityToken"/> token interacts with the authentication and security system. You create this item yourself with information you have received from the authentication and security interaction.</param>
        public string GetLinkForReceivingItemsFromInvoice(ElroLia.Invoice invoice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetLinkForReceivingItemsFromInvoiceById(invoice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns a link to receive items from the original <see cref="Invoice" />
        /// </summary>
        /// <param name="invoiceId"><see cref="Invoice" /></param>
        /// <param name="token">The <see cref="ProxySecurityToken"/> token interacts with the authentication and security system. You create this item yourself with information you have received from the authentication and security interaction.</param>
        public string GetLinkForReceivingItemsFromInvoiceById(Guid invoiceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetItemModelService(nsName, token, useHttps);
            // The invoice id is paired with the invoice receiving action. Both the id and the
            // action must exist on the server for a usable link.
            return svc.GetUrlForWindowItemAction(invoiceId, GET_URL_FOR_RECEIVING_ITEMS_INVOICE);
        }
        /// <summary>
        /// Does nothing; software license compliance is not rechecked here
        /// </summary>
        /// <param name="token">The <see cref="ProxySecurityToken"/> token interacts with the authentication and security system. You create this item yourself with information you have received from the authentication and security interaction.</param>
        public void RefreshAllSoftwareLicenses(string nsName, ProxySecurityToken token, bool useHttps)
        {

        }

        /// <summary>
        /// Compliance check for the specified <see cref="SoftwareLicense" />; always returns -1
        /// </summary>
        /// <param name="license">License</param>
        /// <param name="token">The <see cref="ProxySecurityToken"/> token interacts with the authentication and security system. You create this item yourself with information you have received from the authentication and security interaction.</param>
        public int CheckSoftwareLicenseCompliance(ElroLia.SoftwareLicense license, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // license must not be null, since its Id is read. The result is the value from the Id
            // overload.
            return CheckSoftwareLicenseComplianceById(license.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Compliance check for the specified <see cref="SoftwareLicense" />; always returns -1
        /// </summary>
        /// <param name="licenseId">LicenseId</param>
        /// <param name="token">The <see cref="ProxySecurityToken"/> token interacts with the authentication and security system. You create this item yourself with information you have received from the authentication and security interaction.</param>
        public int CheckSoftwareLicenseComplianceById(Guid licenseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return -1;
        }

        /// <summary>
        /// Refreshes the Software Purchases Collections for all Purchase Requests / Orders and Invoices
        /// </summary>
        /// <param name="token">The <see cref="ProxySecurityToken"/> token interacts with the authentication and security system. You create this item yourself with information you have received from the authentication and security interaction.</param>
        public void RefreshSoftwarePurchases(string nsName, ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetItemModelService(nsName, token, useHttps);
            // This only asks the server to run the scheduled item. Any result or failure of the
            // job itself is not returned here.
            svc.ExecuteScheduleItem(REFRESH_SOFTWARE_PURCHASES_ITEM);
        }

        /// <summary>
        /// Executes the Schedule Item for updating/creating missing hierarchy collections
        /// </summary>
        /// <param name="token">The <see cref="ProxySecurityToken"/> token interacts with the authentication and security system. You create this item yourself with information you have received from the authentication and security interaction.</param>
        public void SyncHierarchyCollections(string nsName, ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetItemModelService(nsName, token, useHttps);
            // This triggers the schedule item by id. The work runs on the server, not in this
            // call.
            svc.ExecuteScheduleItem(SYNC_HIERARCHY_COLLECTIONS_ITEM);
        }

        /// <summary>
        /// Executes the Schedule Item for updating the network resource collection
        /// </summary>
        /// <param name="token">The <see cref="ProxySecurityToken"/> token interacts with the authentication and security system. You create this item yourself with information you have received from the authentication and security interaction.</param>
        public void UpdateNetworkResourceLocation(string nsName, ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetItemModelService(nsName, token, useHttps);
            // This triggers the schedule item by id. The collection update runs on the server.
            svc.ExecuteScheduleItem(UPDATE_NETWORK_RESOURCE_ITEM);
        }

        /// <summary>
        /// Gets the email address of the manager of the user
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <returns>Email address of the user's manager</returns>
        public string GetManagerEmailByUserId(Guid userId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The empty string is returned when there is no manager, no matching user, or no
            // general details. Callers cannot tell these cases apart from a blank address.
            string managerEmail = string.Empty;

            User manager = GetManagerForUserById(userId, nsName, token, useHttps);
            if(manager != null)
            {
                // The manager is loaded again with GlobalUserGeneralDetails requested explicitly,
                // because the email is read from that data class.
                ElroLia.User[] users = GetUserByIds(new Guid[] { manager.Id }, new UserDataClasses[] { UserDataClasses.GlobalUserGeneralDetails }, nsName, token, useHttps);

                if ((users != null) && (users.Length > 0))
                {
                    manager = users[0];
                    if (manager.GlobalUserGeneralDetails != null)
                    {
                        // Email is passed through as stored, so this can still return null if the
                        // details carry no address.
                        managerEmail = manager.GlobalUserGeneralDetails.Email;
                    }
                }
            }

            return managerEmail;
        }
    }
}
