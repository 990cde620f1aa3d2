/*
 * Stores a postal location as five string properties that read via GetValue and write via
 * SetValue. Each getter and setter pair shares one column name and the "string" type tag. The type
 * Guid is set in both constructors after the base constructor.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class LocationDetails : BaseDataClass
    {
        public LocationDetails() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("0fc60c9f-cd3b-4320-ad93-8e46f3cd772c");
        }

        public LocationDetails(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("0fc60c9f-cd3b-4320-ad93-8e46f3cd772c");
        }

		public string Address
		{
			get
			{
                return ((string)GetValue("string","Address"));
            }
            set
            {
                // The value goes to SetValue unchanged, null included; this class does no trimming
                // or validation.
                SetValue("string","Address", value);
            }
		}

		public string City
		{
			get
			{
                return ((string)GetValue("string","City"));
            }
            set
            {
                SetValue("string","City", value);
            }
		}

		public string Country
		{
			get
			{
                return ((string)GetValue("string","Country"));
            }
            set
            {
                SetValue("string","Country", value);
            }
		}

		public string State
		{
			get
			{
                return ((string)GetValue("string","State"));
            }
            set
            {
                SetValue("string","State", value);
            }
		}

		public string Zip
		{
			get
			{
                // Zip is kept as a string; this class never converts it to a number.
                return ((string)GetValue("string","Zip"));
            }
            set
            {
                SetValue("string","Zip", value);
            }
		}
	}
}
