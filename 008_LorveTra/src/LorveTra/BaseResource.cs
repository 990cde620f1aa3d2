/*
 * BaseResource holds the header fields every resource shares and tracks which properties need
 * saving. Derived setters call setDirty with their property name. IsDirty checks that table and,
 * failing that, reflects on the property to spot BaseDataClass values whose own Dirty flag is set.
 * ClearDirtyAttributes resets both once changes are committed, and identity lives in the pairs
 * table, written through SetProtectedInfo.
 */
using System;
using System.Collections;
using System.ComponentModel;
using JalteZa.Core;
using Of=JalteZa.Core;

namespace LorveTra
{
   /// <summary>
   /// Base Resource (Resource Object)
   /// </summary>
   /// <version>1.0.0</version>
   /// <remarks>Base Resource</remarks>
   [Serializable]
   public class BaseResource
   {
      #region vars
      #region class variables
      string _createdBy;
      string _name;
      /// <summary>
      /// Readonly, so it is true only for instances built from ResourceData.
      /// </summary>
      readonly bool _saved;
      protected Guid _resourceTypeGUID;
      Guid _ownerNSGUID;
      DateTime _createDate;
      string _description;
      #endregion class variables

      /// <summary>
      /// Keys are property names, each mapped to true; a name stays until ClearDirtyAttributes
      /// swaps in a fresh table.
      /// </summary>
      Hashtable dirtyAttributes = new Hashtable();
      /// <summary>
      /// Holds "_id" and, for loaded resources, "_ownerNSGUID"; the OwnerNSGUID setter changes only
      /// the field, not this entry.
      /// </summary>
      Hashtable pairs = new Hashtable();
      #endregion vars

      #region lifecycle
		public BaseResource()
		{
		    SetProtectedInfo( "_id", Guid.Empty );
        }

        /// <summary>
        /// Runs before the derived constructor body, which reads the class data stored on this
        /// constructor's last line.
        /// </summary>
        public BaseResource( Alvovio.Workflow.Core.ResourceModelService7.ResourceData data )
        {
		    _name = data.Name;
		    _description = data.Description;
		    _resourceTypeGUID = data.ResourceTypeGUID;
		    _ownerNSGUID = data.OwnerNSGUID;
		    _createDate = data.CreateDate;
		    _createdBy = data.CreatedBy;
		    _saved = true;

		    SetProtectedInfo( "_id", data.ResourceGUID );
		    SetProtectedInfo( "_ownerNSGUID", _ownerNSGUID );

		    ServiceHelper.StoreDataClassesForResource( this, data.ClassData );
        }
      #endregion lifecycle
		
      #region methods
        /// <summary>
        /// Sets a flag that the variable for the specified property in this resource has been updated
		/// and needs to have the changes committed.
        /// </summary>
        /// <param name="attributeName">The wrapped variable to set as 'updated'.</param>
        protected void setDirty( string attributeName )
        {
            if( !dirtyAttributes.ContainsKey( attributeName ) )
                dirtyAttributes[ attributeName ] = true;
        }

        /// <summary>
        /// Determines if the property has been updated and the changes must be committed.
        /// </summary>
        /// <param name="attributeName">The property name to check.</param>
        /// <returns><code>true</code> if the changes must be persisted, or <code>false</code> otherwise.</returns>
        [Browsable(false)]
        public bool IsDirty( string attributeName )
        {
            if( dirtyAttributes.ContainsKey( attributeName ) )
                return true;

            // GetProperty returns null for a name that is not a public property of the runtime
            // type, so attributeName must be a real property name. A null property value falls
            // through to false.
            object value = this.GetType().GetProperty( attributeName ).GetValue( this, null );

            if( value is BaseDataClass[] )
            {
                BaseDataClass[] dcArray = (BaseDataClass[])value;
                foreach( BaseDataClass dc in dcArray )
                    if( dc.Dirty )
                    {
                        // Caching the flag makes later calls return at the first check. For
                        // example, an Asset whose Barcode object has Dirty set without the Barcode
                        // setter running reports dirty here.
                        setDirty( attributeName );
                        return true;
                    }
            }
            else if(value is BaseDataClass)
            {
                BaseDataClass dc = (BaseDataClass)value;
                if( dc.Dirty )
                {
                    setDirty( attributeName );
                    return true;
                }
            }

            return false;
        }

		public void ClearDirtyAttributes()
		{
			object value;
            // Only flagged properties are visited, so a data class still Dirty under a property
            // never flagged keeps its flag.
            foreach( string prop in dirtyAttributes.Keys )
            {
				value = this.GetType().GetProperty( prop ).GetValue( this, null );
                if( value is BaseDataClass[] )
                {
			        BaseDataClass[] dcArray = (BaseDataClass[])value;
			        foreach( BaseDataClass dc in dcArray )
				        if( dc.Dirty == true )
					        dc.Dirty = false;
                }
			    else if( value is BaseDataClass )
                {
                    BaseDataClass dc = (BaseDataClass)value;
			        if( dc.Dirty == true )
				        dc.Dirty = false;
                }
            }

            // Replacing the table after the loop, not inside it, keeps the enumeration of its keys
            // valid.
            dirtyAttributes = new Hashtable();
        }
      #endregion methods

   	 #region protected methods
        internal void SetProtectedInfo( string name, object value )
        {
            if( pairs.Contains( name ) )
                pairs.Remove( name );
            pairs[ name ] = value;
        }
     #endregion protected methods

      #region properties
      public string CreatedBy
      { get { return _createdBy; } set { _createdBy = value; } }
      
      public Guid Id
      { get { return (Guid)pairs[ "_id" ]; } set { Guid id = (Guid)pairs[ "_id" ];
            // Allowed only while the Id is Guid.Empty or unchanged. A new resource may set X once,
            // after which setting X again succeeds and setting Y throws; a loaded resource keeps
            // data.ResourceGUID.
            if( id.Equals( Guid.Empty ) || id.Equals( value ) )
                SetProtectedInfo( "_id", value );
            else
                throw new Exception( "The resource Id cannot be changed." ); } }
      
      public string Name
      { get { return _name; } set { _name = value; } }
      
      public bool Saved
      { get { return _saved; } }
      
      public Guid ResourceTypeGUID
      { get { return _resourceTypeGUID; } }
      
      public Guid OwnerNSGUID
      { get { return _ownerNSGUID; } set { _ownerNSGUID = value; } }
      
      public DateTime CreateDate
      { get { return _createDate; } set { _createDate = value; } }
      
      public string Description
      { get { return _description; } set { _description = value; } }
      #endregion properties
   }
}
