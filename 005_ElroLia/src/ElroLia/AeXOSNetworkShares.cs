/*
 * Maps one row of a data class holding five string columns to read-only properties; each getter
 * fetches by column name via GetValue, and the empty setters discard assigned values.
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
    public class AeXOSNetworkShares : BaseDataClass {
        public AeXOSNetworkShares() { _dataClassTypeGuid = new Guid("9f3c2f8c-c61e-43f3-9538-aa404512c123"); }
        public AeXOSNetworkShares(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("9f3c2f8c-c61e-43f3-9538-aa404512c123"); }
		public string Description { get { return (string)GetValue("string", "Description"); } set { } }
		/// <summary>
		/// Held as a string, so any numeric use needs parsing by the caller, who must also handle a
		/// null or non-numeric value.
		/// </summary>
		public string MaxConnections { get { return (string)GetValue("string", "Max Connections"); } set { } }
		public string ShareName { get { return (string)GetValue("string", "Share Name"); } set { } }
		public string SharePath { get { return (string)GetValue("string", "Share Path"); } set { } }
		public string Type { get { return (string)GetValue("string", "Type"); } set { } }
	}
}
