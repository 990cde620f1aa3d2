/*
 * Exposes a row describing a guest as typed read accessors over the inherited GetValue, all
 * strings except the host Guid, and sets one fixed data-class id in both constructors after base
 * setup.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class VMGuest : BaseDataClass
	{

		public VMGuest() : base()
		{
			_dataClassTypeGuid = new Guid("1d0135ac-dc50-42bd-8ea7-a2dc75483e8d");
		}

		public VMGuest(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("1d0135ac-dc50-42bd-8ea7-a2dc75483e8d");
		}

		///<summary>
		/// BIOS UUID
		///</summary>
		public string BIOSUUID
		{
			get
			{
                // The identifier in this column is read as a string, not as System.Guid, so it is
                // returned without parsing and a null yields null.
                return ((global::System.String)GetValue("string", "BIOS UUID"));
			}
			set
			{
			}
		}
		///<summary>
		/// Display Name
		///</summary>
		public string DisplayName
		{
			get
			{
                return ((global::System.String)GetValue("string", "Display Name"));
			}
			set
			{
			}
		}
		///<summary>
		/// Guest OS
		///</summary>
		public string GuestOS
		{
			get
			{
                return ((global::System.String)GetValue("string", "Guest OS"));
			}
			set
			{
			}
		}
		///<summary>
		/// Guest OS State
		///</summary>
		public string GuestOSState
		{
			get
			{
                return ((global::System.String)GetValue("string", "Guest OS State"));
			}
			set
			{
			}
		}
		///<summary>
		/// HostResourceGuid
		///</summary>
		public global::System.Guid HostResourceGuid
		{
			get
			{
                // HostResourceGuid is the one value-type getter here; a null column makes its Guid
                // cast throw.
                return ((global::System.Guid)GetValue("Guid", "HostResourceGuid"));
			}
			set
			{
			}
		}
		///<summary>
		/// VM Path
		///</summary>
		public string VMPath
		{
			get
			{
                return ((global::System.String)GetValue("string", "VM Path"));
			}
			set
			{
			}
		}
		///<summary>
		/// VM Power State
		///</summary>
		public string VMPowerState
		{
			get
			{
                // Power and OS states come back as raw strings; no enumeration or comparison is
                // applied.
                return ((global::System.String)GetValue("string", "VM Power State"));
			}
			set
			{
			}
		}
	}
}
