/*
 * Exposes a row of security settings as typed read accessors over the inherited GetValue: key
 * fields come back as strings exactly as stored, switches as Boolean and the timeout as Int32.
 * Both constructors set the same fixed data-class id.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class OOBBroadcomASFSecurity : BaseDataClass
	{

		public OOBBroadcomASFSecurity() : base()
		{
			_dataClassTypeGuid = new Guid("cde3fe72-e6cd-4670-96c4-025dcd39f900");
		}

		public OOBBroadcomASFSecurity(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("cde3fe72-e6cd-4670-96c4-025dcd39f900");
		}

		///<summary>
		/// Administrator Key
		///</summary>
		public string AdministratorKey
		{
			get
			{
                return ((global::System.String)GetValue("string", "Administrator Key"));
			}
			set
			{
			}
		}
		///<summary>
		/// ASF 1.0 Compatibility
		///</summary>
		public bool ASF10Compatibility
		{
			get
			{
                // The column key contains the dot and spaces of "ASF 1.0 Compatibility" while the
                // property name drops them; only the key is used for lookup.
                return ((global::System.Boolean)GetValue("bool", "ASF 1.0 Compatibility"));
			}
			set
			{
			}
		}
		///<summary>
		/// ASF 2.0 Secure Management
		///</summary>
		public bool ASF20SecureManagement
		{
			get
			{
                return ((global::System.Boolean)GetValue("bool", "ASF 2.0 Secure Management"));
			}
			set
			{
			}
		}
		///<summary>
		/// Generation Key
		///</summary>
		public string GenerationKey
		{
			get
			{
                return ((global::System.String)GetValue("string", "Generation Key"));
			}
			set
			{
			}
		}
		///<summary>
		/// Operator Key
		///</summary>
		public string OperatorKey
		{
			get
			{
                return ((global::System.String)GetValue("string", "Operator Key"));
			}
			set
			{
			}
		}
		///<summary>
		/// Session Timeout
		///</summary>
		public int SessionTimeout
		{
			get
			{
                // No unit is attached to Session Timeout in this code; the stored integer is
                // returned unchanged.
                return ((global::System.Int32)GetValue("int", "Session Timeout"));
			}
			set
			{
			}
		}
	}
}
