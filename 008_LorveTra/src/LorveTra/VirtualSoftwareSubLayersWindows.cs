/*
 * Wraps a virtual software sub-layer row as four strings and one Int32 Type, each read by field
 * name through GetValue and cast. The setters are empty, so values come only from the row given to
 * the constructor, and both constructors assign the same fixed type GUID.
 */
using System;
using System.Workflow;
using System.Web;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Serialization;
using System.ServiceProcess;
using Alvovio.Workflow.Core.ResourceModelService7;
using Alvovio.Workflow.Components.Designer;
using Alvovio.Workflow.Components.Activities;

namespace LorveTra
{
	[Serializable]
	public class VirtualSoftwareSubLayersWindows : BaseDataClass
	{
		public VirtualSoftwareSubLayersWindows()
		{
			_dataClassTypeGuid=new Guid("3b21ec1e-03e2-46ea-83f6-7fad6bafad05");
		}
		public VirtualSoftwareSubLayersWindows(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("3b21ec1e-03e2-46ea-83f6-7fad6bafad05");
		}


		public global::System.String FileRedirectPath
		{
			get
			{
				// The redirect paths are returned as the stored strings, and these getters neither
				// check nor combine them.
				return (global::System.String)GetValue("string","File Redirect Path");
			}
			set
			{
			}
		}

		public global::System.String LayerId
		{
			get
			{
				return (global::System.String)GetValue("string","Layer Id");
			}
			set
			{
			}
		}

		public global::System.String PackageId
		{
			get
			{
				return (global::System.String)GetValue("string","Package Id");
			}
			set
			{
			}
		}

		public global::System.String RegistryRedirectPath
		{
			get
			{
				return (global::System.String)GetValue("string","Registry Redirect Path");
			}
			set
			{
			}
		}

		public global::System.Int32 Type
		{
			get
			{
				// Type is the one Int32 property here, so its cast can never return null.
				return (global::System.Int32)GetValue("int","Type");
			}
			set
			{
			}
		}

	}

}
