/*
 * Gives read and write access to eleven columns of a BaseDataClass row. Every getter casts the
 * result of GetValue, and every setter passes the new value to SetValue under the same type tag
 * and key, so both sides of a property address one column. Keys have no spaces and match the
 * property names. Both constructors assign the same type GUID.
 */
using System;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class D_WorkflowEnvironment : BaseDataClass
    {
        public D_WorkflowEnvironment()
        {
            _dataClassTypeGuid = new global::System.Guid("057a3fe0-52f7-424f-95c9-c54b158e3551");
        }

        /// <summary>
        /// Runs the base constructor on the row data before setting the type GUID, so this class's
        /// GUID is the value that remains.
        /// </summary>
        public D_WorkflowEnvironment(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("057a3fe0-52f7-424f-95c9-c54b158e3551");
        }

        /// <summary>
        /// The setter hands the bool to SetValue with the same tag and key the getter reads, so the
        /// two must be edited together.
        /// </summary>
        public global::System.Boolean AutoDeploymentTarget
		{
            get
			{
                return ((global::System.Boolean)(this.GetValue("bool", "AutoDeploymentTarget")));
            }
            set
			{
                this.SetValue("bool", "AutoDeploymentTarget", value);
            }
        }

		public global::System.String Classification
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Classification")));
            }
            set
			{
                this.SetValue("string", "Classification", value);
            }
        }

		public global::System.String Color
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Color")));
            }
            set
			{
                this.SetValue("string", "Color", value);
            }
        }

		public global::System.String FromEmail
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "FromEmail")));
            }
            set
			{
                this.SetValue("string", "FromEmail", value);
            }
        }

		public global::System.Boolean Managed
		{
            get
			{
                return ((global::System.Boolean)(this.GetValue("bool", "Managed")));
            }
            set
			{
                this.SetValue("bool", "Managed", value);
            }
        }

		/// <summary>
		/// An integer column whose unit is not stated in code. The setter passes the Int32 on as
		/// given, with no range check.
		/// </summary>
		public global::System.Int32 OutageNotificationInterval
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "OutageNotificationInterval")));
            }
            set
			{
                this.SetValue("int", "OutageNotificationInterval", value);
            }
        }

		public global::System.String PublishingApprovalEmail
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "PublishingApprovalEmail")));
            }
            set
			{
                this.SetValue("string", "PublishingApprovalEmail", value);
            }
        }

		/// <summary>
		/// A flag read and written under "SendOutageNotification". Nothing in this class ties it to
		/// OutageNotificationInterval, so each is set independently.
		/// </summary>
		public global::System.Boolean SendOutageNotification
		{
            get
			{
                return ((global::System.Boolean)(this.GetValue("bool", "SendOutageNotification")));
            }
            set
			{
                this.SetValue("bool", "SendOutageNotification", value);
            }
        }

		/// <summary>
		/// A plain string column. An empty string or null given to the setter goes straight to
		/// SetValue without any validation here.
		/// </summary>
		public global::System.String SMTPServer
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "SMTPServer")));
            }
            set
			{
                this.SetValue("string", "SMTPServer", value);
            }
        }

		public global::System.String ToEmail
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "ToEmail")));
            }
            set
			{
                this.SetValue("string", "ToEmail", value);
            }
        }

		public global::System.Boolean Valid
		{
            get
			{
                return ((global::System.Boolean)(this.GetValue("bool", "Valid")));
            }
            set
			{
                this.SetValue("bool", "Valid", value);
            }
        }
    }
}
