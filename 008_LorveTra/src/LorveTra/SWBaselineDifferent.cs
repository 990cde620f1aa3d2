/*
 * Typed read accessor over a BaseDataClass record of twenty-three columns: twenty string, two int
 * and one DateTime. Several columns come in expected and actual pairs, such as Expected File
 * Checksum with File Checksum and ExpectedFileSize with FileSize. This class returns each side as
 * stored and compares nothing. Both constructors assign the same type GUID, the data-taking one
 * after base(data).
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class SWBaselineDifferent : BaseDataClass
	{
		public SWBaselineDifferent()
		{	
			_dataClassTypeGuid = new Guid("522f3030-0abd-4896-99bd-65e94fff8ac1");
		}

		public SWBaselineDifferent(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("522f3030-0abd-4896-99bd-65e94fff8ac1");
		}

		public string BaselineComment
		{
			get
			{
				return (string)GetValue("string", "Baseline Comment");
			}
			set
			{
				
			}
		}

		public string BaselineName
		{
			get
			{
				return (string)GetValue("string", "Baseline Name");
			}
			set
			{
				
			}
		}

		public string BaselineVersion
		{
			get
			{
				return (string)GetValue("string", "Baseline Version");
			}
			set
			{
				
			}
		}

		public string DirName
		{
			get
			{
				return (string)GetValue("string", "Dir Name");
			}
			set
			{
				
			}
		}

		public string ExecutableType
		{
			get
			{
				return (string)GetValue("string", "Executable Type");
			}
			set
			{
				
			}
		}

		public string ExpectedFileChecksum
		{
			get
			{
				// This is read independently of FileChecksum. The two are never compared here, and
				// ReasonReportedDifferent is a stored string, not derived from them.
				return (string)GetValue("string", "Expected File Checksum");
			}
			set
			{
				
			}
		}

		public int ExpectedFileSize
		{
			get
			{
				// File sizes unbox to int, so the stored value has to be a boxed int; a boxed long
				// throws InvalidCastException.
				return (int)GetValue("int", "Expected File Size");
			}
			set
			{
				
			}
		}

		public string ExpectedProductVersion
		{
			get
			{
				return (string)GetValue("string", "Expected Product Version");
			}
			set
			{
				
			}
		}

		public string FileChecksum
		{
			get
			{
				return (string)GetValue("string", "File Checksum");
			}
			set
			{
				
			}
		}

		public string FileDescription
		{
			get
			{
				return (string)GetValue("string", "File Description");
			}
			set
			{
				
			}
		}

		public string FileExtension
		{
			get
			{
				return (string)GetValue("string", "File Extension");
			}
			set
			{
				
			}
		}

		public DateTime FileModifiedDate
		{
			get
			{
				// This is the only DateTime column here, and unboxing a null result throws
				// NullReferenceException.
				return (DateTime)GetValue("DateTime", "File Modified Date");
			}
			set
			{
				
			}
		}

		public string FileName
		{
			get
			{
				return (string)GetValue("string", "File Name");
			}
			set
			{
				
			}
		}

		public int FileSize
		{
			get
			{
				return (int)GetValue("int", "File Size");
			}
			set
			{
				
			}
		}

		public string InternalName
		{
			get
			{
				return (string)GetValue("string", "Internal Name");
			}
			set
			{
				
			}
		}

		public string KnownAs
		{
			get
			{
				// Unlike most keys here, "KnownAs" has no space. Each key is its own literal
				// rather than being built from the property name.
				return (string)GetValue("string", "KnownAs");
			}
			set
			{
				
			}
		}

		public string Language
		{
			get
			{
				return (string)GetValue("string", "Language");
			}
			set
			{
				
			}
		}

		public string LegalCopyright
		{
			get
			{
				return (string)GetValue("string", "Legal Copyright");
			}
			set
			{
				
			}
		}

		public string Manufacturer
		{
			get
			{
				return (string)GetValue("string", "Manufacturer");
			}
			set
			{
				
			}
		}

		public string ProductName
		{
			get
			{
				return (string)GetValue("string", "Product Name");
			}
			set
			{
				
			}
		}

		public string ProductVersion
		{
			get
			{
				return (string)GetValue("string", "Product Version");
			}
			set
			{
				
			}
		}

		public string ReasonReportedDifferent
		{
			get
			{
				// The reason is returned as stored; nothing in this class sets it or computes it
				// from the expected and actual columns.
				return (string)GetValue("string", "Reason Reported Different");
			}
			set
			{
				
			}
		}

		public string Status
		{
			get
			{
				return (string)GetValue("string", "Status");
			}
			set
			{
				
			}
		}
	}
}
