/*
 * Holds task outputs in four [Serializable] classes whose public read/write properties each wrap
 * one private backing field with no checks or side effects. The TasksService Get...Results methods
 * fill output objects of this shape by finding a public property whose name matches a converted
 * output name and setting it through reflection. A property's name and type therefore decide which
 * output value it can receive. An unset int keeps 0, an unset bool keeps false, and unset object
 * and string properties stay null.
 */
using System;
namespace LorveTra
{
	/// <summary>
	/// Carries only the two members that every output class here starts with: an integer return
	/// value and a success flag.
	/// </summary>
	[Serializable]
	public class SendIntelAMTHelloMessageOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
}
namespace LorveTra
{
	[Serializable]
	public class FQDNSynchronizationOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
		/// <summary>
		/// Typed as object, so any value assigned through reflection is stored as is; readers must
		/// cast it or test its runtime type themselves.
		/// </summary>
		private object _FqdnSyncRequested;
		public object FqdnSyncRequested
		{
			get
			{
				return _FqdnSyncRequested;
			}
			set
			{
				_FqdnSyncRequested = value;
			}
		}
		private object _FqdnChanged;
		public object FqdnChanged
		{
			get
			{
				return _FqdnChanged;
			}
			set
			{
				_FqdnChanged = value;
			}
		}
		/// <summary>
		/// Unlike the neighbouring FQDN properties this one is an int, so a value set through
		/// reflection must fit int, not just any object.
		/// </summary>
		private int _FqdnChangeFailed;
		public int FqdnChangeFailed
		{
			get
			{
				return _FqdnChangeFailed;
			}
			set
			{
				_FqdnChangeFailed = value;
			}
		}
		private object _FqdnSyncSkipped;
		public object FqdnSyncSkipped
		{
			get
			{
				return _FqdnSyncSkipped;
			}
			set
			{
				_FqdnSyncSkipped = value;
			}
		}
	}
}
namespace LorveTra
{
	/// <summary>
	/// Besides ReturnValue and Success it holds nine string properties with abbreviated names, all
	/// plain pass-through storage.
	/// </summary>
	[Serializable]
	public class CertificateEnrollmentOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
		private string _FM;
		public string FM
		{
			get
			{
				return _FM;
			}
			set
			{
				_FM = value;
			}
		}
		private string _PDS;
		public string PDS
		{
			get
			{
				return _PDS;
			}
			set
			{
				_PDS = value;
			}
		}
		private string _TRS;
		public string TRS
		{
			get
			{
				return _TRS;
			}
			set
			{
				_TRS = value;
			}
		}
		private string _DST;
		public string DST
		{
			get
			{
				return _DST;
			}
			set
			{
				_DST = value;
			}
		}
		private string _DCT;
		public string DCT
		{
			get
			{
				return _DCT;
			}
			set
			{
				_DCT = value;
			}
		}
		private string _PSL;
		public string PSL
		{
			get
			{
				return _PSL;
			}
			set
			{
				_PSL = value;
			}
		}
		private string _PDL;
		public string PDL
		{
			get
			{
				return _PDL;
			}
			set
			{
				_PDL = value;
			}
		}
		private string _PDR;
		public string PDR
		{
			get
			{
				return _PDR;
			}
			set
			{
				_PDR = value;
			}
		}
		private string _PS;
		public string PS
		{
			get
			{
				return _PS;
			}
			set
			{
				_PS = value;
			}
		}
	}
}
namespace LorveTra
{
	/// <summary>
	/// Has the same eleven properties, with the same names, types and order, as
	/// CertificateEnrollmentOutput, but it is a separate type, so changing one does not change the
	/// other.
	/// </summary>
	[Serializable]
	public class FirewallConfigurationTaskOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
		private string _FM;
		public string FM
		{
			get
			{
				return _FM;
			}
			set
			{
				_FM = value;
			}
		}
		private string _PDS;
		public string PDS
		{
			get
			{
				return _PDS;
			}
			set
			{
				_PDS = value;
			}
		}
		private string _TRS;
		public string TRS
		{
			get
			{
				return _TRS;
			}
			set
			{
				_TRS = value;
			}
		}
		private string _DST;
		public string DST
		{
			get
			{
				return _DST;
			}
			set
			{
				_DST = value;
			}
		}
		private string _DCT;
		public string DCT
		{
			get
			{
				return _DCT;
			}
			set
			{
				_DCT = value;
			}
		}
		private string _PSL;
		public string PSL
		{
			get
			{
				return _PSL;
			}
			set
			{
				_PSL = value;
			}
		}
		private string _PDL;
		public string PDL
		{
			get
			{
				return _PDL;
			}
			set
			{
				_PDL = value;
			}
		}
		private string _PDR;
		public string PDR
		{
			get
			{
				return _PDR;
			}
			set
			{
				_PDR = value;
			}
		}
		private string _PS;
		public string PS
		{
			get
			{
				return _PS;
			}
			set
			{
				_PS = value;
			}
		}
	}
}
