/*
 * Maps model element names to Guids and wraps calls to two remote web service clients that fetch
 * and create resources in a resource model. EnumHelper turns an enum member, or any object, into a
 * Guid by looking up its ToString text in enumHash. ServiceHelper sends those Guids to the service
 * and builds typed resource and data class objects from the returned data by invoking a
 * constructor found through reflection. Data classes fetched for a resource are kept in one static
 * table. StoreDataClassesForResource must run for a resource before PopulateDataClass or
 * PopulateDataClassArray can find anything, and RemoveDataClassesByResource must run before that
 * resource is stored again. The enums at the end list the member names that serve as lookup keys
 * for associations and data classes of each resource type.
 */
namespace LorveTra
{   
   
   internal partial class EnumHelper
   {
      /// <summary>
      /// Only the ToString result of enumVal is used, so a plain string such as a type name works
      /// as well as an enum value. A null enumVal throws at ToString. The Hashtable indexer returns
      /// null for a missing key, and that null is what triggers the fallback on the right of the ??
      /// operator.
      /// </summary>
      public static global::System.Guid GetGuidForEnum(object enumVal)
      {
         // The key is the enum member's name, not its numeric value. Members with the same name in
         // different enums, such as Audit, share one Guid. A name no class carries (an association)
         // gets the Guid computed from the name.
         object o = enumHash[enumVal.ToString()] ?? EnumHelper.GetGuidForName(enumVal.ToString());


         // This is an unboxing cast, so the table value or the fallback result must be a boxed
         // Guid; any other type throws InvalidCastException here.
         return (global::System.Guid)o;
      }
      
      public static global::System.Guid[] GetGuidsForEnums(global::System.Array enumVals)
      {
         // Null and empty input both yield a zero-length array, so callers can pass the result
         // straight to the service without a null check.
         if (enumVals == null || enumVals.Length == 0)
         {
            return new global::System.Guid[0];
         }
         else
         {
            global::System.Collections.ArrayList guids = new global::System.Collections.ArrayList();

            foreach (object o in enumVals)
            {
               // Output order follows input order. Each element goes through the name lookup, so
               // {AccountDataClasses.Audit, AssetDataClasses.Audit} yields two equal Guids.
               guids.Add(EnumHelper.GetGuidForEnum(o));
            }

            // ToArray with typeof(Guid) builds a real Guid[] rather than object[], which is what
            // lets the cast succeed.
            return (global::System.Guid[])guids.ToArray(typeof(global::System.Guid));
         }
      }
      
      public static global::System.Guid GetTypeGuid(global::System.Type type)
      {
         // Type.Name carries no namespace, so two types with the same simple name resolve to the
         // same Guid.
         return EnumHelper.GetGuidForEnum(type.Name);
      }      
      
   }
   
   internal class ServiceHelper
   {
      /// <summary>
      /// These two constants are appSettings key names, not host names; the Get...ServiceHost
      /// methods read the values stored under them.
      /// </summary>
      private const string RESOURCEMODELSERVICE_HOSTNAME  = "RESOURCEMODELSERVICE_HOSTNAME";
      private const string ITEMMODELSERVICE_HOSTNAME  = "ITEMMODELSERVICE_HOSTNAME";
      /// <summary>
      /// Static table shared by every caller: each key is a resource object and each value is a
      /// Hashtable from data class name to DataClassData. StoreDataClassesForResource fills it,
      /// FindDataClassByName reads it, and RemoveDataClassesByResource clears one resource. An
      /// entry stays until it is removed.
      /// </summary>
      private static global::System.Collections.Hashtable _resourceHash = new global::System.Collections.Hashtable();
      /// <summary>
      /// Tick count parsed into a DateTime in GetService and compared with the server's last
      /// structure change. The string instance held in this field is also the lock object in
      /// GetItemModelService.
      /// </summary>
      private static string LAST_CHANGE_DATE_TICKS = "634539610924830000";

      /// <summary>
      /// One client instance per process, created on the first GetService call and returned by all
      /// later calls.
      /// </summary>
      private static Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ws;
      private static Alvovio.Workflow.Core.ItemModelService.ItemModel internalItemModelService;
      
      public static string GetResourceModelServiceHost()
      {
         global::System.Configuration.AppSettingsReader reader = new global::System.Configuration.AppSettingsReader();
         string hostname;
         // GetValue throws when the key is missing or its value cannot be converted to a string;
         // the catch handles every exception and falls back to "localhost".
         try
         {
             hostname = reader.GetValue(ServiceHelper.RESOURCEMODELSERVICE_HOSTNAME, global::System.Type.GetType("System.String")).ToString();
         }
         catch
         {
             hostname = "localhost";
         }

         return hostname;
      }

      public static string GetItemModelServiceHost()
      {
          global::System.Configuration.AppSettingsReader reader = new global::System.Configuration.AppSettingsReader();
          string hostname;
          // Same pattern as GetResourceModelServiceHost: any failure to read the item model key
          // gives "localhost".
          try
          {
              hostname = reader.GetValue(ServiceHelper.ITEMMODELSERVICE_HOSTNAME, global::System.Type.GetType("System.String")).ToString();
          }
          catch
          {
              hostname = "localhost";
          }

          return hostname;
      }

      /// <summary>
      /// The client is created lazily. The server name, token and useHttps take effect only on the
      /// first call; later calls get the same instance even if they pass different arguments.
      /// </summary>
      public static Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService GetService(string notificationServerName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         if (ws == null)
         {
            ws = new Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService();
            string protocol = "http://";
            if (useHttps)
            {
               protocol = "https://";
            }
            ws.Url = protocol + notificationServerName + "/brareza/nswebservice/resourcemodel.asmx";

            // Authentication is applied before the first remote call on the client, which is the
            // timestamp request just below.
            token.SetAuthentication(ws);

            global::System.DateTime lastStructureChange = ws.GetLastStuctureChangeTimestamp();
            // The stored tick string is parsed back into a DateTime so it can be compared with the
            // server value.
            global::System.DateTime controlLastStructureChange = new global::System.DateTime(global::System.Int64.Parse(ServiceHelper.LAST_CHANGE_DATE_TICKS));
            // CompareTo is positive only when the server timestamp is strictly later; equal or
            // earlier prints nothing. In both cases the client is kept and returned, and the
            // warning goes only to the console.
            if (lastStructureChange.CompareTo(controlLastStructureChange) > 0)
            {
               global::System.Console.WriteLine("ResourceService is out of date.  Please re-run the ResourceService generator");
            }
         }

         return ws;
      }

      public static Alvovio.Workflow.Core.ItemModelService.ItemModel GetItemModelService(string notificationServerName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         // The null check runs before the lock is taken; creation, URL setup and authentication
         // then happen while holding the lock.
         if (internalItemModelService == null )
         {
             lock(ServiceHelper.LAST_CHANGE_DATE_TICKS)
             {
                 internalItemModelService = new Alvovio.Workflow.Core.ItemModelService.ItemModel();
                 string protocol = "http://";
                 if (useHttps)
                 {
                     protocol = "https://";
                 }
                 // This client uses a different endpoint path from the resource model client, and
                 // no structure timestamp check is made for it.
                 internalItemModelService.Url = protocol + notificationServerName + "/brareza/service/itemmodel.asmx";

                 token.SetAuthentication(internalItemModelService);
             }
         }

         return internalItemModelService;
      }      
      
      /// <summary>
      /// Returns the index of the first field after the leading system fields: 0, 1 or 2. Null
      /// rows, null element arrays and empty element arrays return 0.
      /// </summary>
      public static int DetermineDataClassRowDataStartingField(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData row)
      {
         int startingIndex = 0;
         if (row == null || row.DataElements == null  || row.DataElements.Length == 0)
         {
            return startingIndex;
         }

         // The two checks are independent. Fields ["_id", "_ResourceGuid", "Name"] give 2,
         // ["Name", "_ResourceGuid"] give 1, and ["_ResourceGuid", "Name"] give 0, because
         // _ResourceGuid is only recognised at index 1.
         if (row.DataElements[0].FieldName == "_id")
         {
            startingIndex++;
         }

         if (row.DataElements.Length > 1 && row.DataElements[1].FieldName == "_ResourceGuid")
         {
            startingIndex++;
         }

         return startingIndex;
      }      
      
      /// <summary>
      /// resources must not be null, and neither may any of its elements, since r.Id is read on
      /// each one. Output order matches input order.
      /// </summary>
      public static global::System.Guid[] BuildGuidsFromResources(BaseResource[] resources)
      {
         global::System.Collections.ArrayList tmpList = new global::System.Collections.ArrayList();
         foreach (BaseResource r in resources)
         {
            tmpList.Add(r.Id);
         }
         return ((global::System.Guid[])tmpList.ToArray(typeof(global::System.Guid)));
      }
      
      public static global::System.Collections.ArrayList BuildResourcesFromData(Alvovio.Workflow.Core.ResourceModelService7.ResourceData[] data, global::System.Type t)
      {
         global::System.Collections.ArrayList al = new global::System.Collections.ArrayList();
         if (data == null || data.Length == 0)
         {
            return al; 
         }
         
         // Type t must have a public constructor that takes exactly one ResourceData.
         // GetConstructor returns null otherwise, and the Invoke below then fails. The constructor
         // is looked up once and reused for every element.
         global::System.Reflection.ConstructorInfo cinfo = t.GetConstructor(new global::System.Type[] {typeof(Alvovio.Workflow.Core.ResourceModelService7.ResourceData)});
         foreach (Alvovio.Workflow.Core.ResourceModelService7.ResourceData rd in data)
         {
            // One object is made per input element, in input order. A null element is passed to
            // the constructor as null.
            al.Add(cinfo.Invoke(new object[] {rd}));
         }
         return al;
      }
      
      public static BaseDataClass[] PopulateDataClassArray(BaseResource resource, string dataClassName, global::System.Type t)
      {
         Alvovio.Workflow.Core.ResourceModelService7.DataClassData dcd = null;
         Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] rows = null;
         global::System.Collections.ArrayList tmpList = new global::System.Collections.ArrayList();
         // Finds rows only if StoreDataClassesForResource was called for this resource earlier;
         // otherwise dcd is null and the result is an empty array.
         dcd = ServiceHelper.FindDataClassByName(resource, dataClassName);
         if (dcd != null)
         {
            rows = dcd.DataRows;

            if (rows != null)
            {
               foreach (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData row in rows)
               {
                  // CreateDataClass returns null for a null row, so the result can contain null
                  // entries.
                  tmpList.Add(ServiceHelper.CreateDataClass(row, t));
               }
            }    
         }
         // ToArray(t) creates an array whose element type is t. The cast to BaseDataClass[] works
         // through array covariance when t derives from BaseDataClass. With no rows the result is
         // a zero-length array of t.
         return ((BaseDataClass[])tmpList.ToArray(t));
      }
      
      public static BaseDataClass PopulateDataClass(BaseResource resource, string s, global::System.Type t)
      {
         BaseDataClass[] arr = ServiceHelper.PopulateDataClassArray(resource, s, t);      
         // Only the first row is used; any further rows of the same data class are ignored.
         if (arr.Length > 0)
         {
            return arr[0];
         }
         else
         {
            return null;
         }
      }      
      
      private static BaseDataClass CreateDataClass(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData row, global::System.Type t)
      {
         if (row == null)
         {
            return null;
         }
         // Type t must have a public constructor that takes one DataClassRowData, which mirrors
         // the ResourceData constructor rule in BuildResourcesFromData.
         global::System.Reflection.ConstructorInfo cinfo = t.GetConstructor(new global::System.Type[] {typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData)});
         return (BaseDataClass)cinfo.Invoke(new object[] {row});
      }
      
      /// <summary>
      /// Always returns a new list and leaves arr unchanged. Duplicates are allowed: arr {a, b}
      /// with item c gives [a, b, c]. A null arr gives [item].
      /// </summary>
      public static global::System.Collections.ArrayList MergeItems(global::System.Array arr, object item)
      {
         global::System.Collections.ArrayList retVal = new global::System.Collections.ArrayList();

         if (arr != null)
         {
            retVal.AddRange(arr);
         }
         retVal.Add(item);

         return retVal;
      }

      public static global::System.Collections.ArrayList RemoveItem(global::System.Array arr, object item)
      {
          global::System.Collections.ArrayList retVal = new global::System.Collections.ArrayList();

         if (arr != null)
         {
             retVal.AddRange(arr);
         }

         // ArrayList.Remove deletes only the first element equal to item, so {a, b, a} minus a
         // gives [b, a]. An absent item leaves the copy unchanged.
         retVal.Remove(item);
         return retVal;
      }
      
      public static void StoreDataClassesForResource(BaseResource resource, Alvovio.Workflow.Core.ResourceModelService7.DataClassData[] dataClasses)
      {   
         // Null or empty input stores no entry at all, so a later FindDataClassByName for this
         // resource returns null.
         if (dataClasses == null || dataClasses.Length == 0)
         {
            return;
         }
         global::System.Collections.Hashtable dcHash = new global::System.Collections.Hashtable();
         
         foreach (Alvovio.Workflow.Core.ResourceModelService7.DataClassData dcd in dataClasses)
         {
            if (dcd != null)
            {
               // When two entries share a DataClassName, the first one wins and later ones are
               // dropped.
               if (!dcHash.Contains(dcd.DataClassName))
               {
                  dcHash.Add(dcd.DataClassName, dcd);
               }
            }
         }
         // Hashtable.Add throws ArgumentException if this resource is already a key, judged by its
         // Equals and GetHashCode. Call RemoveDataClassesByResource before storing the same
         // resource again.
         _resourceHash.Add(resource, dcHash);
      }
      
      public static Alvovio.Workflow.Core.ResourceModelService7.DataClassData FindDataClassByName(BaseResource resource, string name)
      {
         Alvovio.Workflow.Core.ResourceModelService7.DataClassData retVal = null;
         // The as cast yields null when the resource was never stored, and the method then returns
         // null without looking at the name.
         global::System.Collections.Hashtable dcHash = _resourceHash[resource] as global::System.Collections.Hashtable;
         
         if (dcHash != null)
         {
            retVal = dcHash[name] as Alvovio.Workflow.Core.ResourceModelService7.DataClassData;
         }
         
         return retVal;
      }
      
      public static void RemoveDataClassesByResource(BaseResource resource)
      {
         // Removing a resource that is not in the table does nothing.
         _resourceHash.Remove(resource);
      }
      
      public static BaseResource[] GetResourcesById(global::System.Guid[] ids, global::System.Array dataClasses, global::System.Type t, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         // Reuses the shared client, so nsName, token and useHttps matter only if no client has
         // been created yet.
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wss = ServiceHelper.GetService(nsName, token, useHttps);
         global::System.Guid[] classes = EnumHelper.GetGuidsForEnums(dataClasses);
         global::System.Collections.ArrayList al = new global::System.Collections.ArrayList();
         // One remote GetResource call per id, made one after another in order. An empty ids array
         // makes no calls and returns an empty array of t.
         foreach (global::System.Guid g in ids)
         {
            al.Add(wss.GetResource(g, classes));
         }
         Alvovio.Workflow.Core.ResourceModelService7.ResourceData[] datas = (Alvovio.Workflow.Core.ResourceModelService7.ResourceData[])al.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.ResourceData));
         global::System.Collections.ArrayList retList = ServiceHelper.BuildResourcesFromData(datas, t);
         return (BaseResource[])retList.ToArray(t);
      }
      
      public static BaseResource[] GetAllResourcesOfType(global::System.Type t, global::System.Array dataClassesToFetch, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wss = ServiceHelper.GetService(nsName, token, useHttps);
         global::System.Guid[] classes = EnumHelper.GetGuidsForEnums(dataClassesToFetch);         
         // The resource type Guid comes from t.Name, so t's simple name must match a key known to
         // the name lookup.
         Alvovio.Workflow.Core.ResourceModelService7.ResourceDataInfo[] infos =  wss.GetResourcesOfType(EnumHelper.GetGuidForEnum(t.Name));
         global::System.Collections.ArrayList al = new global::System.Collections.ArrayList();
         // A null list from the service is treated as no resources and gives an empty array of t.
         if (infos != null)
         {
             foreach (Alvovio.Workflow.Core.ResourceModelService7.ResourceDataInfo info in infos)
            {
               al.Add(wss.GetResource(info.ResourceGUID, classes));
            }
         }
         return (BaseResource[])ServiceHelper.BuildResourcesFromData((Alvovio.Workflow.Core.ResourceModelService7.ResourceData[])al.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.ResourceData)), t).ToArray(t);
      }
      
      public static BaseResource[] GetAssociatedResourcesForParent(global::System.Guid id, string associationName, global::System.Type parentType, global::System.Type childType, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wss = ServiceHelper.GetService(nsName, token, useHttps);
         // The association name string is looked up the same way as enum members, so an
         // Associations enum member's ToString text gives the same Guid as the member itself.
         global::System.Guid associationGuid = EnumHelper.GetGuidForEnum(associationName);
         // The parent's type Guid comes from parentType.Name, while the returned data is built as
         // childType instances. Null data from the service gives an empty array.
         Alvovio.Workflow.Core.ResourceModelService7.ResourceData[] data = wss.GetAssociatedParentResources(EnumHelper.GetGuidForEnum(parentType.Name), id, associationGuid);
         return (BaseResource[])ServiceHelper.BuildResourcesFromData(data, childType).ToArray(childType);
      }
      
      public static BaseResource CreateResource(string name, string description, global::System.Type type, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wss = ServiceHelper.GetService(nsName, token, useHttps);         
         Alvovio.Workflow.Core.ResourceModelService7.ResourceDataInfo info = new Alvovio.Workflow.Core.ResourceModelService7.ResourceDataInfo();
         // GetTypeGuid uses the type's simple name, so type must be named like a known resource
         // type.
         info.ResourceTypeGUID = EnumHelper.GetTypeGuid(type);
         info.Name = name;
         info.Description = description;
         // The type Guid is sent twice, once as a separate argument and once inside info.
         Alvovio.Workflow.Core.ResourceModelService7.ResourceData data = wss.CreateNewResource(info.ResourceTypeGUID, info);
         // The service result is wrapped in a one-element array so that the shared reflection
         // builder can turn it into an instance of type.
         BaseResource[] resources = (BaseResource[])ServiceHelper.BuildResourcesFromData(new Alvovio.Workflow.Core.ResourceModelService7.ResourceData[] {data}, type).ToArray(type);
         if (resources != null && resources.Length > 0)
         {
            return resources[0];
         }
         else
         {
            return null;
         }
      }
      public static Alvovio.Workflow.Core.ResourceModelService7.ResourceData CreateResourceDataFromResource(BaseResource r)
      {
         // Copies seven identity and ownership properties from the resource. Any other
         // ResourceData members stay at their defaults, so data class contents are not carried
         // over.
         Alvovio.Workflow.Core.ResourceModelService7.ResourceData retVal = new Alvovio.Workflow.Core.ResourceModelService7.ResourceData();
         retVal.ResourceGUID = r.Id;
         retVal.ResourceTypeGUID = r.ResourceTypeGUID;
         retVal.Name = r.Name;
         retVal.Description = r.Description;
         retVal.CreateDate = r.CreateDate;
         retVal.CreatedBy = r.CreatedBy;
         retVal.OwnerNSGUID = r.OwnerNSGUID;
         return retVal;
      }
      
      /// <summary>
      /// For the three type names below, null becomes that type's default value. Any other name
      /// returns o unchanged, including null. For example SafeValue("int", null) gives 0, while
      /// SafeValue("string", null) gives null.
      /// </summary>
      public static object SafeValue(string dataType, object o)
      {
         switch (dataType)
         {
            case "int":
               if (o == null)
                  return ((int)0);
               // Unboxing needs the exact boxed type: a boxed long passed with "int" throws
               // InvalidCastException rather than converting.
               return ((int)o);
            case "DateTime":
               if (o == null)
                  return global::System.DateTime.MinValue;
               return (global::System.DateTime)o;
            case "Guid":
               if (o == null)
                   return global::System.Guid.Empty;
               return (global::System.Guid)o;
         }
         // The switch matches case-sensitively, so "Int" or "datetime" falls through to here and
         // returns o as is.
         return o;
      }
   }
   
   /// <summary>
   /// The AccountAssociations enumeration is
   /// a list of presorted associations from
   /// the resource types Account
   /// </summary>
   public enum AccountAssociations
   {
      /// <summary>
      /// Member names, not their numeric values, reach GetGuidForEnum through ToString. Renaming a
      /// member changes its lookup key, while reordering members does not change any Guid.
      /// </summary>
      ServiceDeskChangesAffectingResourceForAccount, 
      ServiceDeskProblemsForAccount, 
      IsInstalledForAccount, 
      IsApplicableForAccount, 
      ServiceDeskIncidentsForAccount, 
      IsUpgradableForAccount, 
      DefaultPackagePolicyForAccount, 
      CredentialForAccount, 
   }

   /// <summary>
   /// The AccountDataClasses enumeration is a list of presorted DataClasses
   /// found in the model
   /// </summary>
   public enum AccountDataClasses
   {
      /// <summary>
      /// Values from DataClasses enums form the Array argument of GetResourcesById and
      /// GetAllResourcesOfType, where GetGuidsForEnums turns them into the data class Guids sent to
      /// the service.
      /// </summary>
      AccountDetails, 
      Audit, 
      InventoryRulePrerequisite, 
      ResourceMerge, 
   }

   /// <summary>
   /// The AccountingCodeAssociations enumeration is
   /// a list of presorted associations from
   /// the resource types Accounting Code
   /// </summary>
   public enum AccountingCodeAssociations
   {
      ServiceDeskChangesAffectingResourceForAccountingCode, 
      ServiceDeskProblemsForAccountingCode, 
      IsInstalledForAccountingCode, 
      IsApplicableForAccountingCode, 
      ServiceDeskIncidentsForAccountingCode, 
      IsUpgradableForAccountingCode, 
      DefaultPackagePolicyForAccountingCode, 
   }

   /// <summary>
   /// The AccountingCodeDataClasses enumeration is a list of presorted DataClasses
   /// found in the model
   /// </summary>
   public enum AccountingCodeDataClasses
   {
      AccountingCodeDetails, 
      Audit, 
      InventoryRulePrerequisite, 
      ResourceMerge, 
   }

   /// <summary>
   /// The ArticleTypeAssociations enumeration is
   /// a list of presorted associations from
   /// the resource types Document Type
   /// </summary>
   public enum ArticleTypeAssociations
   {
      ServiceDeskChangesAffectingResourceForArticleType, 
      ServiceDeskProblemsForArticleType, 
      IsInstalledForArticleType, 
      IsApplicableForArticleType, 
      ServiceDeskIncidentsForArticleType, 
      IsUpgradableForArticleType, 
      DefaultPackagePolicyForArticleType, 
   }

   /// <summary>
   /// The ArticleTypeDataClasses enumeration is a list of presorted DataClasses
   /// found in the model
   /// </summary>
   public enum ArticleTypeDataClasses
   {
      /// <summary>
      /// This enum's three members also appear in most other DataClasses enums here, and each
      /// shares its Guid with its namesakes.
      /// </summary>
      Audit, 
      InventoryRulePrerequisite, 
      ResourceMerge, 
   }

   /// <summary>
   /// The AssetAssociations enumeration is
   /// a list of presorted associations from
   /// the resource types Asset
   /// </summary>
   public enum AssetAssociations
   {
      UserOwnersForAsset, 
      AssociatedAssetsForAsset, 
      BookDepreciationForAsset, 
      DepartmentOwnersForAsset, 
      CustomDepreciationForAsset, 
      LocationForAsset, 
      VirtualManagerManagesVirtualHostsForAsset, 
      TaxDepreciationForAsset, 
      CostCenterForAsset, 
      AssociatedCatalogItemForAsset, 
      StatusForAsset, 
      ServiceDeskChangesAffectingResourceForAsset, 
      ServiceDeskProblemsForAsset, 
      IsInstalledForAsset, 
      IsApplicableForAsset, 
      ServiceDeskIncidentsForAsset, 
      IsUpgradableForAsset, 
      DefaultPackagePolicyForAsset, 
   }

   /// <summary>
   /// The AssetDataClasses enumeration is a list of presorted DataClasses
   /// found in the model
   /// </summary>
   public enum AssetDataClasses
   {
      /// <summary>
      /// Asset-like types such as Cell Phone repeat this set of names and add their own; each
      /// shared name resolves to a single Guid whichever enum it comes from.
      /// </summary>
      AccountingInformation, 
      AssetMergeEvent, 
      Audit, 
      Barcode, 
      Comment, 
      CostCenterOwnership, 
      CostItems, 
      Identity, 
      InventoryRulePrerequisite, 
      Manufacturer, 
      OwnershipDetails, 
      ResourceMerge, 
      SerialNumber, 
   }

   /// <summary>
   /// The AuthenticationServerAssociations enumeration is
   /// a list of presorted associations from
   /// the resource types Authentication Server
   /// </summary>
   public enum AuthenticationServerAssociations
   {
      ServiceDeskChangesAffectingResourceForAuthenticationServer, 
      ServiceDeskProblemsForAuthenticationServer, 
      IsInstalledForAuthenticationServer, 
      IsApplicableForAuthenticationServer, 
      ServiceDeskIncidentsForAuthenticationServer, 
      IsUpgradableForAuthenticationServer, 
      DefaultPackagePolicyForAuthenticationServer, 
   }

   /// <summary>
   /// The AuthenticationServerDataClasses enumeration is a list of presorted DataClasses
   /// found in the model
   /// </summary>
   public enum AuthenticationServerDataClasses
   {
      Audit, 
      InventoryRulePrerequisite, 
      ResourceMerge, 
   }

   /// <summary>
   /// The BFFSoftwareInstallationFileAssociations enumeration is
   /// a list of presorted associations from
   /// the resource types BFF Software Installation File
   /// </summary>
   public enum BFFSoftwareInstallationFileAssociations
   {
      SoftwareInstallationTypeForBFFSoftwareInstallationFile, 
      ServiceDeskChangesAffectingResourceForBFFSoftwareInstallationFile, 
      ServiceDeskProblemsForBFFSoftwareInstallationFile, 
      IsInstalledForBFFSoftwareInstallationFile, 
      IsApplicableForBFFSoftwareInstallationFile, 
      ServiceDeskIncidentsForBFFSoftwareInstallationFile, 
      IsUpgradableForBFFSoftwareInstallationFile, 
      DefaultPackagePolicyForBFFSoftwareInstallationFile, 
   }

   /// <summary>
   /// The BFFSoftwareInstallationFileDataClasses enumeration is a list of presorted DataClasses
   /// found in the model
   /// </summary>
   public enum BFFSoftwareInstallationFileDataClasses
   {
      Audit, 
      InventoryRulePrerequisite, 
      ResourceMerge, 
   }

   /// <summary>
   /// The BZ2BZOrBZIP2SoftwareInstallationFileAssociations enumeration is
   /// a list of presorted associations from
   /// the resource types BZ2 (BZIP2) Software Installation File
   /// </summary>
   public enum BZ2BZOrBZIP2SoftwareInstallationFileAssociations
   {
      SoftwareInstallationTypeForBZ2BZOrBZIP2SoftwareInstallationFile, 
      ServiceDeskChangesAffectingResourceForBZ2BZOrBZIP2SoftwareInstallationFile, 
      ServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFile, 
      IsInstalledForBZ2BZOrBZIP2SoftwareInstallationFile, 
      IsApplicableForBZ2BZOrBZIP2SoftwareInstallationFile, 
      ServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile, 
      IsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFile, 
      DefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile, 
   }

   /// <summary>
   /// The BZ2BZOrBZIP2SoftwareInstallationFileDataClasses enumeration is a list of presorted DataClasses
   /// found in the model
   /// </summary>
   public enum BZ2BZOrBZIP2SoftwareInstallationFileDataClasses
   {
      Audit, 
      InventoryRulePrerequisite, 
      ResourceMerge, 
   }

   /// <summary>
   /// The BundleAssociations enumeration is
   /// a list of presorted associations from
   /// the resource types Catalog Deliverable Bundle
   /// </summary>
   public enum BundleAssociations
   {
      ServiceDeskChangesAffectingResourceForBundle, 
      ServiceDeskProblemsForBundle, 
      IsInstalledForBundle, 
      IsApplicableForBundle, 
      ServiceDeskIncidentsForBundle, 
      IsUpgradableForBundle, 
      DefaultPackagePolicyForBundle, 
   }

   /// <summary>
   /// The BundleDataClasses enumeration is a list of presorted DataClasses
   /// found in the model
   /// </summary>
   public enum BundleDataClasses
   {
      AssociatedDocuments, 
      Audit, 
      CatalogBundleDetails, 
      Comment, 
      InventoryRulePrerequisite, 
      ItemQuantity, 
      ReceivingItemUpgradeEvent, 
      ResourceMerge, 
   }

   /// <summary>
   /// The CatalogAssociations enumeration is
   /// a list of presorted associations from
   /// the resource types Software Catalog
   /// </summary>
   public enum CatalogAssociations
   {
      SupplierForCatalog, 
      ServiceDeskChangesAffectingResourceForCatalog, 
      ServiceDeskProblemsForCatalog, 
      IsInstalledForCatalog, 
      IsApplicableForCatalog, 
      ServiceDeskIncidentsForCatalog, 
      IsUpgradableForCatalog, 
      DefaultPackagePolicyForCatalog, 
   }

   /// <summary>
   /// The CatalogDataClasses enumeration is a list of presorted DataClasses
   /// found in the model
   /// </summary>
   public enum CatalogDataClasses
   {
      AssociatedDocuments, 
      Audit, 
      CatalogDetails, 
      InventoryRulePrerequisite, 
      ResourceMerge, 
   }

   /// <summary>
   /// The CatalogEntryAssociations enumeration is
   /// a list of presorted associations from
   /// the resource types Software Catalog Entry
   /// </summary>
   public enum CatalogEntryAssociations
   {
      ServiceDeskChangesAffectingResourceForCatalogEntry, 
      ServiceDeskProblemsForCatalogEntry, 
      IsInstalledForCatalogEntry, 
      IsApplicableForCatalogEntry, 
      ServiceDeskIncidentsForCatalogEntry, 
      IsUpgradableForCatalogEntry, 
      DefaultPackagePolicyForCatalogEntry, 
      /// <summary>
      /// The lowercase "for" is part of the key. String keys compare case-sensitively, so the name
      /// must match exactly as written here.
      /// </summary>
      CatalogforCatalogEntryForCatalogEntry, 
   }

   /// <summary>
   /// The CatalogEntryDataClasses enumeration is a list of presorted DataClasses
   /// found in the model
   /// </summary>
   public enum CatalogEntryDataClasses
   {
      AssociatedDocuments, 
      Audit, 
      CatalogItemInformation, 
      Comment, 
      InventoryRulePrerequisite, 
      ReceivingItemUpgradeEvent, 
      ResourceMerge, 
   }

   /// <summary>
   /// The CellPhoneAssociations enumeration is
   /// a list of presorted associations from
   /// the resource types Cell Phone
   /// </summary>
   public enum CellPhoneAssociations
   {
      UserOwnersForCellPhone, 
      AssociatedAssetsForCellPhone, 
      BookDepreciationForCellPhone, 
      DepartmentOwnersForCellPhone, 
      CustomDepreciationForCellPhone, 
      LocationForCellPhone, 
      VirtualManagerManagesVirtualHostsForCellPhone, 
      TaxDepreciationForCellPhone, 
      CostCenterForCellPhone, 
      AssociatedCatalogItemForCellPhone, 
      StatusForCellPhone, 
      ServiceDeskChangesAffectingResourceForCellPhone, 
      ServiceDeskProblemsForCellPhone, 
      IsInstalledForCellPhone, 
      IsApplicableForCellPhone, 
      ServiceDeskIncidentsForCellPhone, 
      IsUpgradableForCellPhone, 
      DefaultPackagePolicyForCellPhone, 
   }

   /// <summary>
   /// The CellPhoneDataClasses enumeration is a list of presorted DataClasses
   /// found in the model
   /// </summary>
   public enum CellPhoneDataClasses
   {
      AccountingInformation, 
      AssetMergeEvent, 
      Audit, 
      Barcode, 
      Comment, 
      CostCenterOwnership, 
      CostItems, 
      Identity, 
      InventoryRulePrerequisite, 
      Manufacturer, 
      OwnershipDetails, 
      PhoneDetails, 
      ResourceMerge, 
      SerialNumber, 
   }

   /// <summary>
   /// The ChassisManagementControllerAssociations enumeration is
   /// a list of presorted associations from
   /// the resource types Chassis Management Controller
   /// </summary>
   public enum ChassisManagementControllerAssociations
   {
      UserOwnersForChassisManagementController, 
      AssociatedAssetsForChassisManagementController, 
      BookDepreciationForChassisManagementController, 
      DepartmentOwnersForChassisManagementController, 
      CustomDepreciationForChassisManagementController, 
      LocationForChassisManagementController, 
      VirtualManagerManagesVirtualHostsForChassisManagementController, 
      TaxDepreciationForChassisManagementController, 
      CostCenterForChassisManagementController, 
      AssociatedCatalogItemForChassisManagementController, 
      StatusForChassisManagementController, 
      ManagesComputersForChassisManagementController, 
      ServiceDeskChangesAffectingResourceForChassisManagementController, 
      ServiceDeskProblemsForChassisManagementController, 
      IsInstalledForChassisManagementController, 
      IsApplicableForChassisManagementController, 
      ServiceDeskIncidentsForChassisManagementController, 
      IsUpgradableForChassisManagementController, 
      DefaultPackagePolicyForChassisManagementController, 
   }

   /// <summary>
   /// The ChassisManagementControllerDataClasses enumeration is a list of presorted DataClasses
   /// found in the model
   /// </summary>
   public enum ChassisManagementControllerDataClasses
   {
      AccountingInformation, 
      AssetMergeEvent, 
      Audit, 
      Barcode, 
      Comment, 
      CostCenterOwnership, 
      CostItems, 
      DeviceAMTNetworkInfo, 
      DeviceASFNetworkInfo, 
      DeviceBridgePort, 
      DeviceDetails, 
      DeviceDiscoveryTask, 
      DeviceIdentification, 
      DeviceMediumMember, 
      DeviceNetworkInterface, 
      DeviceSNMPInfo, 
      DeviceTCPIP, 
      DeviceVLAN, 
      DeviceVLANMembership, 
      /// <summary>
      /// Underscores are part of the name, and the name passes to the lookup exactly as declared.
      /// </summary>
      DSM_Protocol_Info, 
      Identity, 
      InventoryRulePrerequisite, 
      Manufacturer, 
      NetworkResourceDetails, 
      OwnershipDetails, 
      PowerConsumption, 
      ProtocolMask, 
      RackUnits, 
      ResourceMerge, 
      SerialNumber, 
      SNMPHostDevices, 
      SNMPHostResources, 
      SNMPHPPrinter, 
      SNMPNWAdapters, 
      SNMPNWDiskStorage, 
      SNMPNWNLM, 
      SNMPNWPartitions, 
      SNMPNWPrinters, 
      SNMPNWServer, 
      SNMPNWSettings, 
      SNMPNWSettingsDescriptions, 
      SNMPNWVolume, 
      SNMPPhysicalEntities, 
      SNMPPrinterCover, 
      SNMPPrinterInputTray, 
      SNMPPrinterOutputTray, 
      SNMPPrinterSupply, 
      SNMPSoftware, 
      SNMPStorage, 
      SNMPWin32PrintQueues, 
      SNMPWin32Services, 
      SNMPWin32Shares, 
   }

   /// <summary>
   /// The ClusterAssociations enumeration is
   /// a list of presorted associations from
   /// the resource types Computer Cluster
   /// </summary>
   public enum ClusterAssociations
   {
      UserOwnersForCluster, 
      AssociatedAssetsForCluster, 
      BookDepreciationForCluster, 
      DepartmentOwnersForCluster, 
      CustomDepreciationForCluster, 
      LocationForCluster, 
      VirtualManagerManagesVirtualHostsForCluster, 
      TaxDepreciationForCluster, 
      CostCenterForCluster, 
      AssociatedCatalogItemForCluster, 
      StatusForCluster, 
      ServiceDeskChangesAffectingResourceForCluster, 
      ServiceDeskProblemsForCluster, 
      IsInstalledForCluster, 
      IsApplicableForCluster, 
      ServiceDeskIncidentsForCluster, 
      IsUpgradableForCluster, 
      DefaultPackagePolicyForCluster, 
      /// <summary>
      /// This name does not end in the For&lt;Type&gt; pattern the other members follow, but lookup
      /// still uses the name alone, so the pattern has no effect on the Guid.
      /// </summary>
      ComputerContainedInCluster, 
   }

   /// <summary>
   /// The ClusterDataClasses enumeration is a list of presorted DataClasses
   /// found in the model
   /// </summary>
   public enum ClusterDataClasses
   {
      AccountingInformation, 
      AssetMergeEvent, 
      Audit, 
      Barcode, 
      Comment, 
      CostCenterOwnership, 
      CostItems, 
      DeviceAMTNetworkInfo, 
      DeviceASFNetworkInfo, 
      DeviceBridgePort, 
      DeviceDetails, 
      DeviceDiscoveryTask, 
      DeviceIdentification, 
      DeviceMediumMember, 
      DeviceNetworkInterface, 
      DeviceSNMPInfo, 
      DeviceTCPIP, 
      DeviceVLAN, 
      DeviceVLANMembership, 
      DSM_Protocol_Info, 
      Identity, 
      InventoryRulePrerequisite, 
      Manufacturer, 
      NetworkResourceDetails, 
      OwnershipDetails, 
      PowerConsumption, 
      ProtocolMask, 
      RackUnits, 
      ResourceMerge, 
      SerialNumber, 
      SNMPHostDevices, 
      SNMPHostResources, 
      SNMPHPPrinter, 
      SNMPNWAdapters, 
      SNMPNWDiskStorage, 
      SNMPNWNLM, 
      SNMPNWPartitions, 
      SNMPNWPrinters, 
      SNMPNWServer, 
      SNMPNWSettings, 
      SNMPNWSettingsDescriptions, 
      SNMPNWVolume, 
      SNMPPhysicalEntities, 
      SNMPPrinterCover, 
      SNMPPrinterInputTray, 
      SNMPPrinterOutputTray, 
      SNMPPrinterSupply, 
      SNMPSoftware, 
      SNMPStorage, 
      SNMPWin32PrintQueues, 
      SNMPWin32Services, 
      SNMPWin32Shares, 
   }

   /// <summary>
   /// The CommandLineTypeAssociations enumeration is
   /// a list of presorted associations from
   /// the resource types Command Line Type
   /// </summary>
   public enum CommandLineTypeAssociations
   {
      ServiceDeskChangesAffectingResourceForCommandLineType, 
      ServiceDeskProblemsForCommandLineType, 
      IsInstalledForCommandLineType, 
      IsApplicableForCommandLineType, 
      ServiceDeskIncidentsForCommandLineType, 
      IsUpgradableForCommandLineType, 
      DefaultPackagePolicyForCommandLineType, 
   }

   /// <summary>
   /// The CommandLineTypeDataClasses enumeration is a list of presorted DataClasses
   /// found in the model
   /// </summary>
   public enum CommandLineTypeDataClasses
   {
      Audit, 
      InventoryRulePrerequisite, 
      ResourceMerge, 
   }

   /// <summary>
   /// The CompanyAssociations enumeration is
   /// a list of presorted associations from
   /// the resource types Company
   /// </summary>
   public enum CompanyAssociations
   {
      ServiceDeskChangesAffectingResourceForCompany, 
      ServiceDeskProblemsForCompany, 
      IsInstalledForCompany, 
      IsApplicableForCompany, 
      ServiceDeskIncidentsForCompany, 
      IsUpgradableForCompany, 
      DefaultPackagePolicyForCompany, 
   }

   /// <summary>
   /// The CompanyDataClasses enumeration is a list of presorted DataClasses
   /// found in the model
   /// </summary>
   public enum CompanyDataClasses
   {
      /// <summary>
      /// Members of this enum are in alphabetical order, but order has no effect on lookups because
      /// only names are used.
      /// </summary>
      AgentDiscoveryDetails, 
      Audit, 
      CompanyDetails, 
      CompanyKnownAs, 
      InventoryRulePrerequisite, 
      ResourceMerge, 
   }
}
