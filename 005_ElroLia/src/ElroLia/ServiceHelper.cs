using System;
using System.Collections;
using System.Configuration;
using System.Reflection;

using JalteZa.Components.Default.Security;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	/// <summary>
	/// Static helpers shared by the generated resource classes. Both service proxies and the data
	/// class cache are process-wide statics, so every caller shares them.
	/// </summary>
	class ServiceHelper
	{
		#region Constants
		/// <summary>
		/// Tick count of the resource structure this code was generated against. It is compared
		/// with the server's last structure change timestamp, and the string instance also serves
		/// as the lock object in GetItemModelService.
		/// </summary>
		private static string LAST_CHANGE_DATE_TICKS = "633377177593100000";
		private const string RESOURCEMODELSERVICE_HOSTNAME = "RESOURCEMODELSERVICE_HOSTNAME";
		private const string ITEMMODELSERVICE_HOSTNAME = "ITEMMODELSERVICE_HOSTNAME";

		/// <summary>
		/// Maps each resource object to a Hashtable of its DataClassData keyed by data class name.
		/// Entries stay until RemoveDataClassesByResource is called.
		/// </summary>
		private static Hashtable _resourceHash = new Hashtable();
		#endregion

		#region Hostname Helpers

		/// <summary>
		/// Reads the host name from the application settings and falls back to "localhost" when the
		/// key is missing or cannot be read.
		/// </summary>
		public static string GetResourceModelServiceHost()
		{
			string hostname;
			
			AppSettingsReader r = new AppSettingsReader();
			// AppSettingsReader.GetValue throws when the key is absent, so the catch is what turns
			// a missing setting into the default.
			try
			{
				hostname = r.GetValue(RESOURCEMODELSERVICE_HOSTNAME, typeof(string)).ToString();
			}
			catch 
			{
				hostname = "localhost";
			}

			return hostname;
		}

        /// <summary>
        /// Same as GetResourceModelServiceHost, but reads the item model service key.
        /// </summary>
        public static string GetItemModelServiceHost()
        {
            string hostname;

            AppSettingsReader r = new AppSettingsReader();
            try
            {
                hostname = r.GetValue(ITEMMODELSERVICE_HOSTNAME, typeof(string)).ToString();
            }
            catch
            {
                hostname = "localhost";
            }

            return hostname;
        }

		#endregion
		#region Service Helpers

		private static ResourceModelService ws; 

        private static Alvovio.Workflow.Core.ItemModelService.ItemModel internalItemModelService;

		/// <summary>
		/// returns a framework ResourceModelService pointed at the notificationServerName that was passed in.
		/// The ResourceModelService is singleton, that the first time it is accessed, the passed in values used
		/// to establish the connection.  Subsequent calls with different values will use the already cached
		/// object.  If a new known host needs to first be connected, restart the application.
		/// </summary>
		/// <param name="notificationServerName">NS name</param>
		/// <param name="token">proxy security token for authentication</param>
		/// <returns></returns>
		public static  ResourceModelService GetService( string notificationServerName, ProxySecurityToken token, bool useHttps) 
		{
			// Only the first call builds the proxy. Later calls ignore their server name, token
			// and useHttps values. This check has no lock, so two threads starting together may
			// each build a proxy.
			if( ws == null )
			{
				ws = new ResourceModelService(); 
				string url = "http://";
				if (useHttps)
				{
					url = "https://";
				}
				ws.Url = url + notificationServerName + "/brareza/service/resourcemodel.asmx"; 
				
				// Authentication is set before the first web call below, which needs it.
				token.SetAuthentication( ws );
			    DateTime deployed =  ws.GetLastStuctureChangeTimestamp();

			    // Any deployed structure change newer than the generation tick count means these
			    // generated types may not match the server. This only writes a console warning and
			    // still returns the proxy.
			    DateTime lastChange = new DateTime(long.Parse(ServiceHelper.LAST_CHANGE_DATE_TICKS));
                if (deployed.CompareTo(lastChange) > 0)
                {
                    Console.WriteLine("ResourceService is out of date.  Please re-run the ResourceService generator");
                }
			}

			return ws; 
		}

        /// <summary>
        /// Lazily creates the item model proxy on first use. Later calls return the cached proxy
        /// whatever server name, token or useHttps value they pass.
        /// </summary>
        public static Alvovio.Workflow.Core.ItemModelService.ItemModel GetItemModelService(string notificationServerName, ProxySecurityToken token, bool useHttps)
        {
            if (internalItemModelService == null)
            {
                // The null check sits outside the lock and is not repeated inside, so two threads
                // can both pass it and each build a proxy; the last assignment wins.
                lock (ServiceHelper.LAST_CHANGE_DATE_TICKS)
                {
                    internalItemModelService = new Alvovio.Workflow.Core.ItemModelService.ItemModel();
                    string url = "http://";
                    if (useHttps)
                    {
                        url = "https://";
                    }
                    internalItemModelService.Url = url + notificationServerName + "/brareza/service/itemmodel.asmx";

                    token.SetAuthentication(internalItemModelService);
                }
            }

            return internalItemModelService;
        }

		/// <summary>
		/// Returns how many leading system fields to skip in a row: 0, 1 or 2. For fields "_id",
		/// "_ResourceGuid", "Name" the result is 2. For "_ResourceGuid" first the result is 0,
		/// because each name must be at its exact position.
		/// </summary>
		public static int DetermineDataClassRowDataStartingField( DataClassRowData row )
		{
			int startField = 0;

			if( row == null || row.DataElements == null || row.DataElements.Length == 0 )
				return startField ;

			// The second check is independent of the first, so "X", "_ResourceGuid" gives 1.
			if( row.DataElements[ 0 ].FieldName == "_id" )
				startField++;

			if( row.DataElements.Length > 1 && row.DataElements[ 1 ].FieldName == "_ResourceGuid" )
				startField++;

			return startField ;
		}
		
		#endregion
		#region Object/Data Manipulation Helpers

		/// <summary>
		/// utility function will take in an array of Resource-derived POX objects and return an array containing
		/// JUST the Guids.
		/// </summary>
		/// <param name="resources"> BaseResource instances </param>
		/// <returns>Guid array</returns>
		public static Guid[] BuildGuidsFromResources( BaseResource[] resources ) 
		{
			ArrayList guidList = new ArrayList(); 

			// A null array throws here, and a null element throws on r.Id. Order is kept, so
			// guids[i] belongs to resources[i].
			foreach( BaseResource r in resources )
			{
				guidList.Add( r.Id );
			}

			return ( Guid[] )guidList.ToArray( typeof( Guid ) ); 
		}
				
		/// <summary>
		/// Takes in an array of ResourceData objects and, using Reflection, looks up the constructor
		/// of the given type that takes a ResourceData and returns a list of the constructed objects.
		/// </summary>
		/// <param name="data"> ResourceData[] - return value from ResourceModel.GetResource call </param>
		/// <param name="t">Type token for the return type we went to construct</param>
		/// <returns></returns>
		public static ArrayList BuildResourcesFromData( ResourceData[] data, Type t )
		{
			ArrayList newList = new ArrayList();
			if( data == null || data.Length == 0 ) return newList;
			
			// Type t must have a public constructor taking a single ResourceData. Otherwise
			// creatorConstructor is null and Invoke throws.
			ConstructorInfo creatorConstructor = t.GetConstructor( new Type[] { typeof( ResourceData ) } );
			foreach( ResourceData row in data )
			{
				// Null rows are still passed to the constructor.
				newList.Add( creatorConstructor.Invoke( new object[ 1 ] { row } ) );
			}
			return newList;
		}

		
		/// <summary>
		/// Instantiates DataClass derived objects of the given type for every row of the named data class
		/// stored for the passed in POX object (resource).
		/// </summary>
		/// <param name="resource">POX object for use as the data retriever</param>
		/// <param name="dataClassName">name of the data class stored for the resource</param>
		/// <param name="t"> Type token for the dataclass derived object to instantiate and populate.</param>
		/// <returns>null when the resource was read without that data class, so a save does not send it</returns>
		public static BaseDataClass[] PopulateDataClassArray( BaseResource resource, string dataClassName, Type t )
		{
			DataClassData  dcData = null ;
			DataClassRowData[] rows = null;
			ArrayList returnList = new ArrayList();

			dcData = FindDataClassByName( resource, dataClassName );
			if( dcData != null )
			{
				rows = dcData.DataRows;
				if( rows != null )
				{
					foreach( DataClassRowData row in rows )
					{
						// CreateDataClass returns null for a null row, so the result can contain
						// null entries.
						returnList.Add( CreateDataClass( row, t ) );
					} 
				}
			}
			// ToArray(t) makes an array of the concrete type t, so t must derive from
			// BaseDataClass for the cast to succeed.
			return dcData == null ? null : ( BaseDataClass[] )returnList.ToArray( t );
		}

		/// <summary>
		/// See PopulateDataClassArray...returns the first item, or null if there is none.
		/// </summary>
		/// <param name="resource"></param>
		/// <param name="s"></param>
		/// <param name="t"></param>
		/// <returns></returns>
		public static BaseDataClass PopulateDataClass( BaseResource resource, string s, Type t )
		{
			BaseDataClass[] returnVal = PopulateDataClassArray( resource, s, t );

			if( returnVal != null && returnVal.Length > 0 )
				return returnVal[ 0 ] ;
			else
				return null;
		}


		/// <summary>
		/// used by PopulateDataClassArray.  Creates an object of a type derived from <see cref="BaseDataClass"/>.
		/// </summary>
		/// <param name="row"> DataClassRowData row object that has been fetched from the NS</param>
		/// <param name="t">type token for the darived type from DataClass</param>
		/// <returns>DataClass</returns>
		/// <remarks>
		/// This function perfors the same action as BuildResourcesFromData but without the top level ResourceData object and only for 
		/// DataClass types.
		/// </remarks>
		private static BaseDataClass CreateDataClass( DataClassRowData row, Type t )
		{
			if( row == null ) return null;

			// Type t must have a public constructor taking a single DataClassRowData.
			ConstructorInfo creatorConstructor = t.GetConstructor( new Type[] { typeof( DataClassRowData ) } );
			
			return ( BaseDataClass )creatorConstructor.Invoke( new object[ 1 ] { row } );
		}

		#region Set Data Helpers

		/// <summary>
		/// takes in a given array and returns a copy of that array with the passed in item appended.  This function is NOT connected
		/// to the caller and is not considered at state at all.
		/// </summary>
		/// <param name="arr">Array contain the origianl items</param>
		/// <param name="item">typeof( Object ) the item to append</param>
		/// <returns>A brand new Arraylist with the old items plus the passed in item.</returns>
		public static ArrayList MergeItems( Array arr, Object item )
		{
			ArrayList newArr = new ArrayList();
			if( arr != null )
			{
				newArr.AddRange( arr );
			}

			newArr.Add( item );

			return newArr;
		}

		/// <summary>
		/// like MergeItems, but here an item is pulled out of the ArrayList created.  The source array is
		/// not changed; you need to use the return value of this method and push it back into the object side.
		/// </summary>
		/// <param name="arr"> source items as an Array type</param>
		/// <param name="item"> item to remove </param>
		/// <returns>ArrayList not connected to the caller.</returns>
		public static ArrayList RemoveItem( Array arr, Object item )
		{
			ArrayList newArr = new ArrayList();
			if( arr != null )
			{
				newArr.AddRange( arr );
			}
			newArr.Remove( item );
			
			return newArr;
		}

        /// <summary>
        /// Throws ArgumentException if the resource already has an entry or two data classes share
        /// a name; call RemoveDataClassesByResource before storing again. A null or empty input
        /// stores nothing, so lookups for that resource return null.
        /// </summary>
        public static void StoreDataClassesForResource(BaseResource resource, DataClassData[] dataClasses)
		{
			if( dataClasses == null || dataClasses.Length == 0 ) return;
			Hashtable newTable = new Hashtable();
			foreach( DataClassData dcData in dataClasses )
			{
				if( dcData != null )
				newTable.Add( dcData.DataClassName, dcData );
			}
			// The key uses the resource's Equals and GetHashCode.
			_resourceHash.Add( resource, newTable ); 
		}

        public static DataClassData FindDataClassByName(BaseResource resource, string name)
		{
            DataClassData retVal = null;
			// An indexer on a missing key returns null, so unknown resources and names both give
			// null.
			Hashtable table = _resourceHash[ resource ] as Hashtable ;
			if( table != null )
			{
                retVal = table[name] as DataClassData;
			}
			return retVal;
		}

		public static void RemoveDataClassesByResource( BaseResource resource )
		{
			_resourceHash.Remove( resource ); 
		}

		#endregion

		
		/// <summary>
		/// returns an Array of resources of the given type for the GUIDs passed in, fetched with the DataClasses passed in.
		/// </summary>
		/// <param name="ids">An Array of GUIDs representing the type of Brareza Resource required.  These are the Primary Keys of the Resources requested</param>
		/// <param name="dataClasses">This should be an Array of Enums that are autogenerated by this same process and hold the Guids for the 
		/// child DataClasses for the given POX resource type.  This method allows, for optimiation, for the caller to request just a subset
		/// of the DataClasses for the given Resource.  </param>
		public static BaseResource[] GetResourcesById( Guid[] ids, Array dataClasses, Type t, string nsName, ProxySecurityToken token, bool useHttps	)
		{
			ResourceModelService service = GetService( nsName, token, useHttps );
			// Each id costs one web call. A null id array throws, and the result order follows
			// ids.
			Guid[] reqClasses = EnumHelper.GetGuidsForEnums( dataClasses );

			ArrayList dataList = new ArrayList();
			foreach( Guid guid in ids )
			{
				dataList.Add( service.GetResource( guid, reqClasses ) );
			}
			ResourceData[] dataArray = ( ResourceData[] )dataList.ToArray( typeof( ResourceData ) );

			ArrayList newList = ServiceHelper.BuildResourcesFromData( dataArray, t );
				
			return ( BaseResource[] )newList.ToArray( t );

		}

		/// <summary>
		/// This method is much like the GetResourcesById method with the exception that, instead of using GUIDs, you are 
		/// selecting what you want by what kind of Object.
		/// </summary>
		/// <param name="t"> Type of Object to search for.</param>
		/// <param name="dataClassesToFetch">This should be an Array of Enums that are autogenerated by this same process and hold the Guids for the 
		/// child DataClasses for the given POX resource type.  This method allows, for optimiation, for the caller to request just a subset
		/// of the DataClasses for the given Resource.</param>
		public static BaseResource[] GetAllResourcesOfType( Type t, Array dataClassesToFetch, string nsName, ProxySecurityToken token, bool useHttps )
		{
			ResourceModelService service = GetService( nsName, token, useHttps );
			Guid[] reqClasses = EnumHelper.GetGuidsForEnums( dataClassesToFetch );

			// The server type is found from the CLR type name, so the generated class name must
			// match its enum entry.
			ResourceDataInfo[] resources = service.GetResourcesOfType( EnumHelper.GetGuidForEnum( t.Name ) );
			
			ArrayList dataList = new ArrayList();

			if( resources != null )
			{

				foreach( ResourceDataInfo r in resources )
				{
					// One GetResource round trip is made per resource found, so cost grows with
					// the number of resources of that type.
					dataList.Add( service.GetResource( r.ResourceGUID, reqClasses ) );
				}                
			}

			return ( BaseResource[] )BuildResourcesFromData( ( ResourceData[] )dataList.ToArray( typeof ( ResourceData ) ), t ).ToArray( t ) ;
		}

		public static BaseResource[] GetAssociatedResourcesForParent( Guid id, string associationName, Type parentType, Type childType, string nsName, ProxySecurityToken token, bool useHttps )
		{
			ResourceModelService service = GetService( nsName, token, useHttps );
			Guid association = EnumHelper.GetGuidForEnum(associationName);
			
			// A null server result gives an empty array, because BuildResourcesFromData returns an
			// empty list for null.
			return ( BaseResource[] )BuildResourcesFromData( service.GetAssociatedParentResources( EnumHelper.GetGuidForEnum( parentType.Name ), id, association), childType).ToArray(childType);
		}

		public static BaseResource CreateResource( string name, string description, Guid parentFolder, Type type, string nsName, ProxySecurityToken token, bool useHttps )
		{
			ResourceModelService service = GetService( nsName, token, useHttps );
			ResourceDataInfo resourceInfo = new ResourceDataInfo();
			resourceInfo.ResourceTypeGUID = EnumHelper.GetTypeGuid( type );
			resourceInfo.ParentFolderGUID = parentFolder;
			resourceInfo.Name = name;
			resourceInfo.Description = description;

			// The type GUID is passed both as an argument and inside resourceInfo.
			ResourceData newResource = service.CreateNewResource( resourceInfo.ResourceTypeGUID, resourceInfo );
			
			BaseResource[] resource = ( BaseResource[] )BuildResourcesFromData( new ResourceData[] { newResource }, type ).ToArray( type );
			
			// BuildResourcesFromData never returns null here, so the length check is the guard
			// that matters.
			return ( resource==null||resource.Length <= 0 )?null:resource[ 0 ];
		}

		/// <summary>
		/// Copies only the header fields. Data classes are not included.
		/// </summary>
		public static ResourceData CreateResourceDataFromResource( BaseResource r )
		{
			ResourceData rData = new ResourceData();
			rData.ResourceGUID = r.Id;
			rData.ResourceTypeGUID = r.ResourceTypeGUID;
			rData.Name = r.Name;
			rData.Description = r.Description;
			rData.CreateDate = r.CreateDate;
			rData.CreatedBy = r.CreatedBy;
			rData.OwnerNSGUID = r.OwnerNSGUID;
			rData.ParentFolderGUID = r.ParentFolderGUID;

			return rData;
		}

		/// <summary>
		/// Maps null to 0, DateTime.MinValue or Guid.Empty for "int", "DateTime" and "Guid". Any
		/// other name passes o through unchanged. A non-null o of another boxed type throws
		/// InvalidCastException.
		/// </summary>
		public static Object SafeValue( string dataType,  Object o )
		{
            
			switch( dataType )
			{
				case "int":
					return ( o!=null )?( int )o:0;
				case "DateTime":
					return ( o!=null )?( DateTime ) o: DateTime.MinValue ;
				case "Guid":
					return ( o!=null )?( Guid )o:Guid.Empty ;
				default:
					return o;
			}
		}

		#endregion

	}
}
