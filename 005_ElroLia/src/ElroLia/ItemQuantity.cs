/*
 * Links a catalog item Guid to a quantity. Each value is read through GetValue and written through
 * SetValue with matching type tags and column names, and both constructors set the type Guid.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class ItemQuantity : BaseDataClass
    {
        public ItemQuantity() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("f33f25be-09dd-4d37-a5a6-6dfd08722a88");
        }

        public ItemQuantity(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("f33f25be-09dd-4d37-a5a6-6dfd08722a88");
        }

		public global::System.Guid CatalogItem
		{
			get
			{
                // Guid is a value type, so a null column value makes this unbox throw rather than
                // yield Guid.Empty.
                return ((global::System.Guid)GetValue("Guid","Catalog Item"));
            }
            set
            {
                SetValue("Guid","Catalog Item", value);
            }
		}

		public int Quantity
		{
			get
			{
                return ((int)GetValue("int","Quantity"));
            }
            set
            {
                SetValue("int","Quantity", value);
            }
		}
	}
}
