/*
 * Exposes eight columns of one data class row as read-only strings fetched through GetValue; the
 * setters are empty, so rows cannot be changed through this class.
 */
using Alvovio.Workflow.Core.Model.ResourceModelService;
using Alvovio.Workflow.Core;
using System;
using JalteZa.Core;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;
using Alvovio.Workflow.Components.Default;
namespace ElroLia {
    [Serializable]
    public class RouteInfo : BaseDataClass {
        public RouteInfo() { _dataClassTypeGuid = new Guid("23ac3fa4-19a8-2c9f-a4fb-2960bb2a04f2"); }
        public RouteInfo(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("23ac3fa4-19a8-2c9f-a4fb-2960bb2a04f2"); }
		public string Destination { get { return (string)GetValue("string", "Destination"); } set { } }
		public string Flags { get { return (string)GetValue("string", "Flags"); } set { } }
		public string Gateway { get { return (string)GetValue("string", "Gateway"); } set { } }
		/// <summary>
		/// Addresses and masks arrive as text, so matching a route needs parsing them first.
		/// </summary>
		public string Genmask { get { return (string)GetValue("string", "Genmask"); } set { } }
		public string Iface { get { return (string)GetValue("string", "Iface"); } set { } }
		/// <summary>
		/// Metric, Ref and Use are cast as strings, so a null reads as null rather than throwing.
		/// </summary>
		public string Metric { get { return (string)GetValue("string", "Metric"); } set { } }
		public string Ref { get { return (string)GetValue("string", "Ref"); } set { } }
		public string Use { get { return (string)GetValue("string", "Use"); } set { } }
	}
}
