/*
 * Reads a data class row of site details, a name plus servers, site links and subnets, as four
 * strings through the inherited GetValue. Setters discard values, and both constructors set the
 * same type Guid.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class BrireRenSrvExchangeSites : BaseDataClass {
        public BrireRenSrvExchangeSites() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("6e9a4693-b210-454e-bc35-4ee97f552589");
        }

        /// <summary>
        /// Row-backed constructor, in which the Guid assignment follows the base call.
        /// </summary>
        public BrireRenSrvExchangeSites(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("6e9a4693-b210-454e-bc35-4ee97f552589");
        }

        public string Name {
            get {
                return ((string)(this.GetValue("string", "Name")));
            }
            set {
            }
        }

        /// <summary>
        /// Servers, Site Links and Subnets are each returned as a single string, so any list they
        /// hold has to be split by the caller.
        /// </summary>
        public string Servers {
            get {
                return ((string)(this.GetValue("string", "Servers")));
            }
            set {
            }
        }

        public string SiteLinks {
            get {
                return ((string)(this.GetValue("string", "Site Links")));
            }
            set {
            }
        }

        public string Subnets {
            get {
                return ((string)(this.GetValue("string", "Subnets")));
            }
            set {
            }
        }
    }
}
