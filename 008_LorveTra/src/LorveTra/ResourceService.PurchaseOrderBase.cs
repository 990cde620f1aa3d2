namespace LorveTra {
    public partial class ResourceService {
        /// <summary> 
        /// This method saves the Purchase Order resource using the ResourceModelService Web Service.
        /// </summary>
        /// <param name="purchaseOrderBase"> 
        /// Represents an instance of the PurchaseOrderBase
        /// You can use the full PurchaseOrder class to include association information.
        /// </param>
        /// <returns> 
        /// A guid representing the PurchaseOrderBase
        /// </returns>
        public global::System.Guid SavePurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
          bool create = false;
          // An empty Id marks a resource not yet stored on the server, so a record is created
          // first and its Id, owner, create date and creator are copied back onto the caller's
          // object before the data classes are built.
          if ((purchaseOrderBase.Id.Equals(global::System.Guid.Empty))) {
            create = true;
            // The new record gets only Name and Description here; every other field reaches the
            // server through the SaveResource call further down, so a failure between the two
            // calls leaves a created record that holds only those two values.
            PurchaseOrderBase bcsResource = ((PurchaseOrderBase)(ServiceHelper.CreateResource(purchaseOrderBase.Name, purchaseOrderBase.Description, global::System.Type.GetType("LorveTra.PurchaseOrderBase"), nsName, token, useHttps)));
            // Id is written through SetProtectedInfo with the "_id" key, so the key must match the
            // field name the base class reads, or the later data is built under an empty Id.
            purchaseOrderBase.SetProtectedInfo("_id", bcsResource.Id);
            purchaseOrderBase.OwnerNSGUID = bcsResource.OwnerNSGUID;
            purchaseOrderBase.CreateDate = bcsResource.CreateDate;
            purchaseOrderBase.CreatedBy = bcsResource.CreatedBy;
          }
          // This is built after the create branch so that the resource data carries the Id
          // assigned by the server rather than an empty one.
          Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(purchaseOrderBase);
          global::System.Collections.ArrayList dataClassDataList = new global::System.Collections.ArrayList();
          global::System.Collections.ArrayList dataRowsArray = new global::System.Collections.ArrayList();
          // One DataClassData is reused as a variable for each data class below, but a new
          // instance is created each time, so entries already added to the list are not changed.
          Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClassData;
          if ((purchaseOrderBase.AssociatedDocuments != null)) {
            // On create, every non-null data class is sent whatever its dirty state; on update,
            // only classes marked dirty are sent, so changes made without setting the dirty flag
            // are not saved.
            if ((create || purchaseOrderBase.IsDirty("AssociatedDocuments"))) {
              AssociatedDocuments[] fieldValues = purchaseOrderBase.AssociatedDocuments;
              dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
              dataClassData.DataClassName = "AssociatedDocuments";
              dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
              // The same row buffer is shared by every multi-row data class, so it has to be
              // cleared here or rows from an earlier class would be sent under this one.
              dataRowsArray.Clear();
              foreach (AssociatedDocuments fieldValue in fieldValues) {
                // Null entries are skipped, so a three-element array holding one null sends two
                // rows.
                if ((fieldValue != null)) {
                  dataRowsArray.Add(fieldValue.MyDataRow);
                }
              }
              // This tests the length of the source array, not the number of rows kept, so an
              // array made only of nulls is not treated as empty and is sent with no rows.
              if ((fieldValues.Length == 0)) {
                // An empty array removes the data class from the server at once, outside the later
                // SaveResource call, so the removal stays in place even if that save fails. The
                // class is still added to the list below without rows.
                ResourceModelService.RemoveDataClassFromResource(purchaseOrderBase.Id, dataClassData.DataClassGUID);
              }
              else {
                dataClassData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(dataRowsArray.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData))));
              }
              dataClassDataList.Add(dataClassData);
            }
          }
          // Comment is a single-row class, so it is sent as a one-element row array and never
          // removed here; a null Comment leaves the stored value unchanged.
          if ((purchaseOrderBase.Comment != null)) {
            if ((create || purchaseOrderBase.IsDirty("Comment"))) {
              Comment fieldValue = purchaseOrderBase.Comment;
              dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
              dataClassData.DataClassName = "Comment";
              dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
              dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                      fieldValue.MyDataRow};
              dataClassDataList.Add(dataClassData);
            }
          }
          if ((purchaseOrderBase.ParentLines != null)) {
            if ((create || purchaseOrderBase.IsDirty("ParentLines"))) {
              ParentLines[] fieldValues = purchaseOrderBase.ParentLines;
              dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
              dataClassData.DataClassName = "ParentLines";
              dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ParentLines");
              // The buffer is cleared again so that AssociatedDocuments rows added above are not
              // sent as ParentLines.
              dataRowsArray.Clear();
              foreach (ParentLines fieldValue in fieldValues) {
                if ((fieldValue != null)) {
                  dataRowsArray.Add(fieldValue.MyDataRow);
                }
              }
              // As with AssociatedDocuments, an empty array removes the class from the server
              // before the main save, and an array made only of nulls is sent with no rows.
              if ((fieldValues.Length == 0)) {
                ResourceModelService.RemoveDataClassFromResource(purchaseOrderBase.Id, dataClassData.DataClassGUID);
              }
              else {
                dataClassData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(dataRowsArray.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData))));
              }
              dataClassDataList.Add(dataClassData);
            }
          }
          // Only the classes that passed the checks above are sent, so on update a resource with
          // no dirty classes is saved with an empty ClassData array.
          resourceData.ClassData = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])(dataClassDataList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData))));
          try {
            ResourceModelService.SaveResource(resourceData);
          }
          catch (global::System.Exception ex) {
            throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "PurchaseOrderBase", purchaseOrderBase.Id), ex);
          }
          // Dirty flags are cleared only after a successful save, so a failed save keeps them set
          // and a retry sends the same classes again.
          purchaseOrderBase.ClearDirtyAttributes();
          // This returns the Id taken from the resource data, which after a create is the Id the
          // server assigned.
          return resourceData.ResourceGUID;
        }
  
        /// <summary> 
        /// This method deletes the Purchase Order resource using the ResourceModelService Web Service.
        /// </summary>
        /// <param name="purchaseOrderBase"> 
        /// represents the PurchaseOrderBase to delete
        /// </param>
        public void DeletePurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          // Only the Id is used, so an object that was never saved passes an empty Id through to
          // the delete call.
          this.DeletePurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }
  
        public void DeletePurchaseOrderBaseById(global::System.Guid purchaseOrderBaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
          // The delete goes straight to the service with no check that the record exists; any
          // error from the service reaches the caller as is.
          ResourceModelService.DeleteResource(purchaseOrderBaseId);
        }
  
  
        /// <summary> 
        /// This method will retrieve all objects associated to the parent
        /// </summary>
        /// <returns> 
        /// An array of ServiceDeskChange objects
        /// </returns>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          // Only the Id of the parent is used; its other fields have no effect on the lookup.
          return this.GetServiceDeskChangesAffectingResourceForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }
  
        /// <summary> 
        /// This method will retrieve all objects associated to the parent
        /// </summary>
        /// <returns> 
        /// An array of ServiceDeskChange objects
        /// </returns>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPurchaseOrderBaseById(global::System.Guid purchaseOrderBaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          // The association is found by name, and that name must match the key passed to
          // EnumHelper in the clear, remove and set methods, or reads and writes act on different
          // associations.
          return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderBaseId, "ServiceDeskChangesAffectingResourceForPurchaseOrderBase", global::System.Type.GetType("LorveTra.PurchaseOrderBase"), global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps)));
        }
  
        /// <summary> 
        /// This method break all associations for the serviceDeskChangesAffectingResource objects
        /// and the assigned child resource. Also please note that once this operation is committed,
        /// this operation cannot by undone.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          this.ClearServiceDeskChangesAffectingResourceForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }
  
        /// <summary> 
        /// This method break all associations for the serviceDeskChangesAffectingResource objects
        /// and the assigned child resource. Also please note that once this operation is committed,
        /// this operation cannot by undone.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForPurchaseOrderBaseById(global::System.Guid purchaseOrderBaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
          // The current children are read first so that only associations that exist are broken,
          // and no service call is made when there are none.
          ServiceDeskChange[] resources = this.GetServiceDeskChangesAffectingResourceForPurchaseOrderBaseById(purchaseOrderBaseId, nsName, token, useHttps);
          if (((resources != null) && (resources.Length > 0))) {
            // Every child found is unlinked in a single call, using the association Id looked up
            // from the same name used for reading.
            ResourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPurchaseOrderBase"), purchaseOrderBaseId, ServiceHelper.BuildGuidsFromResources(resources));
          }
        }
  
        /// <summary> 
        /// This method breaks all associations for the list of 'serviceDeskChangesAffectingResource'
        /// and the perant PurchaseOrderBase.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForPurchaseOrderBase(ServiceDeskChange[] serviceDeskChangesAffectingResource, PurchaseOrderBase purchaseOrderBase, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          // The resources are reduced to their Ids here, so only the Id of each child matters.
          this.RemoveServiceDeskChangesAffectingResourceForPurchaseOrderBaseById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), purchaseOrderBase.Id, nsName, token, useHttps);
        }
  
        /// <summary> 
        /// This method breaks all associations for the list of 'serviceDeskChangesAffectingResource'
        /// and the perant PurchaseOrderBase.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForPurchaseOrderBaseById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid purchaseOrderBaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
          // A null or empty Id list does nothing, so no call reaches the service with nothing to
          // unlink.
          if (((serviceDeskChangesAffectingResourceIds != null) && (serviceDeskChangesAffectingResourceIds.Length > 0))) {
            ResourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPurchaseOrderBase"), purchaseOrderBaseId, serviceDeskChangesAffectingResourceIds);
          }
        }
  
        /// <summary> 
        /// This method will break all associations for the current type 
        /// and the 'serviceDeskChangesAffectingResource' PurchaseOrderBase. This will guarantee that only one assocations
        /// is formed for this relationtionship type.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          this.SetServiceDeskChangesAffectingResourceForPurchaseOrderBaseById(purchaseOrderBase.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
  
        /// <summary> 
        /// This method will break all associations for the current type 
        /// and the 'serviceDeskChangesAffectingResourceId' PurchaseOrderBase. This 
        /// will guarantee that only one assocations is formed for this relationtionship type.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForPurchaseOrderBaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
          // Clearing before forming leaves this parent with exactly one linked child of this type
          // after the call. If forming fails, the earlier links are already gone.
          this.ClearServiceDeskChangesAffectingResourceForPurchaseOrderBaseById(parentId, nsName, token, useHttps);
          // Only one child Id is passed, so setting replaces the whole list instead of adding to
          // it.
          ResourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPurchaseOrderBase"), parentId, new global::System.Guid[] {
                      childId});
        }
  
  
        /// <summary> 
        /// This method will retrieve all objects associated to the parent
        /// </summary>
        /// <returns> 
        /// An array of ServiceDeskProblem objects
        /// </returns>
        public ServiceDeskProblem[] GetServiceDeskProblemsForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          return this.GetServiceDeskProblemsForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }
  
        /// <summary> 
        /// This method will retrieve all objects associated to the parent
        /// </summary>
        /// <returns> 
        /// An array of ServiceDeskProblem objects
        /// </returns>
        public ServiceDeskProblem[] GetServiceDeskProblemsForPurchaseOrderBaseById(global::System.Guid purchaseOrderBaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderBaseId, "ServiceDeskProblemsForPurchaseOrderBase", global::System.Type.GetType("LorveTra.PurchaseOrderBase"), global::System.Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps)));
        }
  
        /// <summary> 
        /// This method break all associations for the serviceDeskProblems objects
        /// and the assigned child resource. Also please note that once this operation is committed,
        /// this operation cannot by undone.
        /// </summary>
        public void ClearServiceDeskProblemsForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          this.ClearServiceDeskProblemsForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }
  
        /// <summary> 
        /// This method break all associations for the serviceDeskProblems objects
        /// and the assigned child resource. Also please note that once this operation is committed,
        /// this operation cannot by undone.
        /// </summary>
        public void ClearServiceDeskProblemsForPurchaseOrderBaseById(global::System.Guid purchaseOrderBaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
          // The current problems are read first so that no call is made when nothing is linked.
          ServiceDeskProblem[] resources = this.GetServiceDeskProblemsForPurchaseOrderBaseById(purchaseOrderBaseId, nsName, token, useHttps);
          if (((resources != null) && (resources.Length > 0))) {
            ResourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPurchaseOrderBase"), purchaseOrderBaseId, ServiceHelper.BuildGuidsFromResources(resources));
          }
        }
  
        /// <summary> 
        /// This method breaks all associations for the list of 'serviceDeskProblems'
        /// and the perant PurchaseOrderBase.
        /// </summary>
        public void RemoveServiceDeskProblemsForPurchaseOrderBase(ServiceDeskProblem[] serviceDeskProblems, PurchaseOrderBase purchaseOrderBase, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          // Only the Ids of the given problems are used.
          this.RemoveServiceDeskProblemsForPurchaseOrderBaseById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), purchaseOrderBase.Id, nsName, token, useHttps);
        }
  
        /// <summary> 
        /// This method breaks all associations for the list of 'serviceDeskProblems'
        /// and the perant PurchaseOrderBase.
        /// </summary>
        public void RemoveServiceDeskProblemsForPurchaseOrderBaseById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid purchaseOrderBaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
          // A null or empty list is ignored and makes no service call.
          if (((serviceDeskProblemsIds != null) && (serviceDeskProblemsIds.Length > 0))) {
            ResourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPurchaseOrderBase"), purchaseOrderBaseId, serviceDeskProblemsIds);
          }
        }
  
        /// <summary> 
        /// This method will break all associations for the current type 
        /// and the 'serviceDeskProblems' PurchaseOrderBase. This will guarantee that only one assocations
        /// is formed for this relationtionship type.
        /// </summary>
        public void SetServiceDeskProblemsForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          this.SetServiceDeskProblemsForPurchaseOrderBaseById(purchaseOrderBase.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
  
        /// <summary> 
        /// This method will break all associations for the current type 
        /// and the 'serviceDeskProblemsId' PurchaseOrderBase. This 
        /// will guarantee that only one assocations is formed for this relationtionship type.
        /// </summary>
        public void SetServiceDeskProblemsForPurchaseOrderBaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
          // Clear runs first so that after the call this parent links to the given problem alone;
          // if forming fails, the old links are already broken.
          this.ClearServiceDeskProblemsForPurchaseOrderBaseById(parentId, nsName, token, useHttps);
          ResourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPurchaseOrderBase"), parentId, new global::System.Guid[] {
                      childId});
        }
  
  
        /// <summary> 
        /// This method will retrieve the IsInstalled object 
        /// associated to the PurchaseOrderBase
        /// </summary>
        /// <returns> 
        /// An IsInstalled object
        /// </returns>
        public InventoryRule GetIsInstalledForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          return this.GetIsInstalledForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }
  
        /// <summary> 
        /// This method will retrieve the IsInstalled object 
        /// associated to the PurchaseOrderBase
        /// </summary>
        /// <returns> 
        /// An IsInstalled object
        /// </returns>
        public InventoryRule GetIsInstalledForPurchaseOrderBaseById(global::System.Guid purchaseOrderBaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          // No null check is made on the result, so this relies on the helper returning an empty
          // array rather than null when nothing is linked.
          InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderBaseId, "IsInstalledForPurchaseOrderBase", global::System.Type.GetType("LorveTra.PurchaseOrderBase"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
          // Only the first rule is returned, so if the server holds several links of this type,
          // the others are not seen here.
          if ((resources.Length > 0)) {
            return resources[0];
          }
          return null;
        }
  
        /// <summary> 
        /// This method break all associations for the isInstalled object
        /// and the parent PurchaseOrderBase. Also please note that once this operation is committed,
        /// this operation cannot by undone.
        /// </summary>
        public void ClearIsInstalledForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          this.ClearIsInstalledForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }
  
        /// <summary> 
        /// This method break all associations for the isInstalled object
        /// and the parent PurchaseOrderBase. Also please note that once this operation is committed,
              /// this operation cannot by undone.
              /// </summary>
        public void ClearIsInstalledForPurchaseOrderBaseById(global::System.Guid purchaseOrderBaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
          // Because the read returns only the first rule, only that one link is broken; any
          // further links of this type stay in place.
          InventoryRule resource = this.GetIsInstalledForPurchaseOrderBaseById(purchaseOrderBaseId, nsName, token, useHttps);
          if ((resource != null)) {
            ResourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPurchaseOrderBase"), purchaseOrderBaseId, new global::System.Guid[] {
                          resource.Id});
          }
        }
  
        /// <summary> 
        /// This method will form an association between the current resource and 
        /// the isInstalled PurchaseOrderBase.  It will also break a one-to-one or one-to-many
        /// association depending on the association type.
        /// </summary>
        public void SetIsInstalledForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          this.SetIsInstalledForPurchaseOrderBaseById(purchaseOrderBase.Id, isInstalled.Id, nsName, token, useHttps);
        }
  
  
        /// <summary> 
        /// This method will form an association between the current resource and 
        /// the isInstalled PurchaseOrderBase.  It will also break a one-to-one or one-to-many
        /// association depending on the association type.
        /// </summary>
        public void SetIsInstalledForPurchaseOrderBaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
          // Clear runs before form so that a rule already linked is replaced rather than joined by
          // a second one.
          this.ClearIsInstalledForPurchaseOrderBaseById(parentId, nsName, token, useHttps);
          ResourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPurchaseOrderBase"), parentId, new global::System.Guid[] {
                      childId});
        }
  
  
        /// <summary> 
        /// This method will retrieve the IsApplicable object 
        /// associated to the PurchaseOrderBase
        /// </summary>
        /// <returns> 
        /// An IsApplicable object
        /// </returns>
        public InventoryRule GetIsApplicableForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          return this.GetIsApplicableForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }
  
        /// <summary> 
        /// This method will retrieve the IsApplicable object 
        /// associated to the PurchaseOrderBase
        /// </summary>
        /// <returns> 
        /// An IsApplicable object
        /// </returns>
        public InventoryRule GetIsApplicableForPurchaseOrderBaseById(global::System.Guid purchaseOrderBaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          // As with IsInstalled, the result is assumed to be non-null and only its first entry is
          // used.
          InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderBaseId, "IsApplicableForPurchaseOrderBase", global::System.Type.GetType("LorveTra.PurchaseOrderBase"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
          if ((resources.Length > 0)) {
            return resources[0];
          }
          return null;
        }
  
        /// <summary> 
        /// This method break all associations for the isApplicable object
        /// and the parent PurchaseOrderBase. Also please note that once this operation is committed,
        /// this operation cannot by undone.
        /// </summary>
        public void ClearIsApplicableForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          this.ClearIsApplicableForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }
  
        /// <summary> 
        /// This method break all associations for the isApplicable object
        /// and the parent PurchaseOrderBase. Also please note that once this operation is committed,
              /// this operation cannot by undone.
              /// </summary>
        public void ClearIsApplicableForPurchaseOrderBaseById(global::System.Guid purchaseOrderBaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
          // Only the first linked rule is unlinked, matching what the read above returns.
          InventoryRule resource = this.GetIsApplicableForPurchaseOrderBaseById(purchaseOrderBaseId, nsName, token, useHttps);
          if ((resource != null)) {
            ResourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPurchaseOrderBase"), purchaseOrderBaseId, new global::System.Guid[] {
                          resource.Id});
          }
        }
  
        /// <summary> 
        /// This method will form an association between the current resource and 
        /// the isApplicable PurchaseOrderBase.  It will also break a one-to-one or one-to-many
        /// association depending on the association type.
        /// </summary>
        public void SetIsApplicableForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          this.SetIsApplicableForPurchaseOrderBaseById(purchaseOrderBase.Id, isApplicable.Id, nsName, token, useHttps);
        }
  
  
        /// <summary> 
        /// This method will form an association between the current resource and 
        /// the isApplicable PurchaseOrderBase.  It will also break a one-to-one or one-to-many
        /// association depending on the association type.
        /// </summary>
        public void SetIsApplicableForPurchaseOrderBaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
          // The existing link is broken first so that the parent holds a single IsApplicable rule
          // afterward.
          this.ClearIsApplicableForPurchaseOrderBaseById(parentId, nsName, token, useHttps);
          ResourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPurchaseOrderBase"), parentId, new global::System.Guid[] {
                      childId});
        }
  
  
        /// <summary> 
        /// This method will retrieve all objects associated to the parent
        /// </summary>
        /// <returns> 
        /// An array of ServiceDeskIncident objects
        /// </returns>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          return this.GetServiceDeskIncidentsForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }
  
        /// <summary> 
        /// This method will retrieve all objects associated to the parent
        /// </summary>
        /// <returns> 
        /// An array of ServiceDeskIncident objects
        /// </returns>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForPurchaseOrderBaseById(global::System.Guid purchaseOrderBaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderBaseId, "ServiceDeskIncidentsForPurchaseOrderBase", global::System.Type.GetType("LorveTra.PurchaseOrderBase"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps)));
        }
  
        /// <summary> 
        /// This method break all associations for the serviceDeskIncidents objects
        /// and the assigned child resource. Also please note that once this operation is committed,
        /// this operation cannot by undone.
        /// </summary>
        public void ClearServiceDeskIncidentsForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          this.ClearServiceDeskIncidentsForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }
  
        /// <summary> 
        /// This method break all associations for the serviceDeskIncidents objects
        /// and the assigned child resource. Also please note that once this operation is committed,
        /// this operation cannot by undone.
        /// </summary>
        public void ClearServiceDeskIncidentsForPurchaseOrderBaseById(global::System.Guid purchaseOrderBaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
          // The linked incidents are read first so that an empty set makes no break call.
          ServiceDeskIncident[] resources = this.GetServiceDeskIncidentsForPurchaseOrderBaseById(purchaseOrderBaseId, nsName, token, useHttps);
          if (((resources != null) && (resources.Length > 0))) {
            ResourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPurchaseOrderBase"), purchaseOrderBaseId, ServiceHelper.BuildGuidsFromResources(resources));
          }
        }
  
        /// <summary> 
        /// This method breaks all associations for the list of 'serviceDeskIncidents'
        /// and the perant PurchaseOrderBase.
        /// </summary>
        public void RemoveServiceDeskIncidentsForPurchaseOrderBase(ServiceDeskIncident[] serviceDeskIncidents, PurchaseOrderBase purchaseOrderBase, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          // Only the Ids of the given incidents are used.
          this.RemoveServiceDeskIncidentsForPurchaseOrderBaseById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), purchaseOrderBase.Id, nsName, token, useHttps);
        }
  
        /// <summary> 
        /// This method breaks all associations for the list of 'serviceDeskIncidents'
        /// and the perant PurchaseOrderBase.
        /// </summary>
        public void RemoveServiceDeskIncidentsForPurchaseOrderBaseById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid purchaseOrderBaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
          // A null or empty Id list is ignored.
          if (((serviceDeskIncidentsIds != null) && (serviceDeskIncidentsIds.Length > 0))) {
            ResourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPurchaseOrderBase"), purchaseOrderBaseId, serviceDeskIncidentsIds);
          }
        }
  
        /// <summary> 
        /// This method will break all associations for the current type 
        /// and the 'serviceDeskIncidents' PurchaseOrderBase. This will guarantee that only one assocations
        /// is formed for this relationtionship type.
        /// </summary>
        public void SetServiceDeskIncidentsForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          this.SetServiceDeskIncidentsForPurchaseOrderBaseById(purchaseOrderBase.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
  
        /// <summary> 
        /// This method will break all associations for the current type 
        /// and the 'serviceDeskIncidentsId' PurchaseOrderBase. This 
        /// will guarantee that only one assocations is formed for this relationtionship type.
        /// </summary>
        public void SetServiceDeskIncidentsForPurchaseOrderBaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
          // Clearing first leaves only the given incident linked of this type; if forming fails,
          // the earlier links are lost.
          this.ClearServiceDeskIncidentsForPurchaseOrderBaseById(parentId, nsName, token, useHttps);
          ResourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPurchaseOrderBase"), parentId, new global::System.Guid[] {
                      childId});
        }
  
  
        /// <summary> 
        /// This method will retrieve the IsUpgradable object 
        /// associated to the PurchaseOrderBase
        /// </summary>
        /// <returns> 
        /// An IsUpgradable object
        /// </returns>
        public InventoryRule GetIsUpgradableForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          return this.GetIsUpgradableForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }
  
        /// <summary> 
        /// This method will retrieve the IsUpgradable object 
        /// associated to the PurchaseOrderBase
        /// </summary>
        /// <returns> 
        /// An IsUpgradable object
        /// </returns>
        public InventoryRule GetIsUpgradableForPurchaseOrderBaseById(global::System.Guid purchaseOrderBaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          // The result is assumed to be non-null, and only its first rule is returned.
          InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderBaseId, "IsUpgradableForPurchaseOrderBase", global::System.Type.GetType("LorveTra.PurchaseOrderBase"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
          if ((resources.Length > 0)) {
            return resources[0];
          }
          return null;
        }
  
        /// <summary> 
        /// This method break all associations for the isUpgradable object
        /// and the parent PurchaseOrderBase. Also please note that once this operation is committed,
        /// this operation cannot by undone.
        /// </summary>
        public void ClearIsUpgradableForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          this.ClearIsUpgradableForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }
  
        /// <summary> 
        /// This method break all associations for the isUpgradable object
        /// and the parent PurchaseOrderBase. Also please note that once this operation is committed,
              /// this operation cannot by undone.
              /// </summary>
        public void ClearIsUpgradableForPurchaseOrderBaseById(global::System.Guid purchaseOrderBaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
          // Only the first linked rule is unlinked, the same one the read returns.
          InventoryRule resource = this.GetIsUpgradableForPurchaseOrderBaseById(purchaseOrderBaseId, nsName, token, useHttps);
          if ((resource != null)) {
            ResourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPurchaseOrderBase"), purchaseOrderBaseId, new global::System.Guid[] {
                          resource.Id});
          }
        }
  
        /// <summary> 
        /// This method will form an association between the current resource and 
        /// the isUpgradable PurchaseOrderBase.  It will also break a one-to-one or one-to-many
        /// association depending on the association type.
        /// </summary>
        public void SetIsUpgradableForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          this.SetIsUpgradableForPurchaseOrderBaseById(purchaseOrderBase.Id, isUpgradable.Id, nsName, token, useHttps);
        }
  
  
        /// <summary> 
        /// This method will form an association between the current resource and 
        /// the isUpgradable PurchaseOrderBase.  It will also break a one-to-one or one-to-many
        /// association depending on the association type.
        /// </summary>
        public void SetIsUpgradableForPurchaseOrderBaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
          // The existing link is broken first so that the parent holds only the given IsUpgradable
          // rule.
          this.ClearIsUpgradableForPurchaseOrderBaseById(parentId, nsName, token, useHttps);
          ResourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPurchaseOrderBase"), parentId, new global::System.Guid[] {
                      childId});
        }
  
  
        /// <summary> 
        /// This method will retrieve all objects associated to the parent
        /// </summary>
        /// <returns> 
        /// An array of InventoryRule objects
        /// </returns>
        public InventoryRule[] GetDefaultPackagePolicyForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          return this.GetDefaultPackagePolicyForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }
  
        /// <summary> 
        /// This method will retrieve all objects associated to the parent
        /// </summary>
        /// <returns> 
        /// An array of InventoryRule objects
        /// </returns>
        public InventoryRule[] GetDefaultPackagePolicyForPurchaseOrderBaseById(global::System.Guid purchaseOrderBaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          // Unlike the IsInstalled, IsApplicable and IsUpgradable reads, which use InventoryRule
          // too, this one returns every linked rule, not just the first.
          return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderBaseId, "DefaultPackagePolicyForPurchaseOrderBase", global::System.Type.GetType("LorveTra.PurchaseOrderBase"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
        }
  
        /// <summary> 
        /// This method break all associations for the defaultPackagePolicys objects
        /// and the assigned child resource. Also please note that once this operation is committed,
        /// this operation cannot by undone.
        /// </summary>
        public void ClearDefaultPackagePolicyForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          this.ClearDefaultPackagePolicyForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }
  
        /// <summary> 
        /// This method break all associations for the defaultPackagePolicys objects
        /// and the assigned child resource. Also please note that once this operation is committed,
        /// this operation cannot by undone.
        /// </summary>
        public void ClearDefaultPackagePolicyForPurchaseOrderBaseById(global::System.Guid purchaseOrderBaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
          Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
          // All linked policies are read so that the single break call below unlinks every one,
          // and no call is made when the list is null or empty.
          InventoryRule[] resources = this.GetDefaultPackagePolicyForPurchaseOrderBaseById(purchaseOrderBaseId, nsName, token, useHttps);
          if (((resources != null) && (resources.Length > 0))) {
            ResourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPurchaseOrderBase"), purchaseOrderBaseId, ServiceHelper.BuildGuidsFromResources(resources));
          }
        }
  
    }
  
}
