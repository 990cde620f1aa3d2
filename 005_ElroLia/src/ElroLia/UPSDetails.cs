/*
 * Read-write access is given to six power-supply fields, five int and one string. Getters cast
 * what GetValue returns, and setters pass the same type keyword and key to SetValue. Both
 * constructors stamp one type GUID after the base constructor has run.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class UPSDetails : BaseDataClass
    {
        public UPSDetails() : base()
        {
            _dataClassTypeGuid = new Guid("3a03fea6-96b3-4ecc-817b-71d717b95a23");
        }

        public UPSDetails(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("3a03fea6-96b3-4ecc-817b-71d717b95a23");
        }

        
	public int InputFrequency	
	{
		 get 
		 {
			return ((int)(GetValue("int", "Input Frequency")));
		 }
		 set
		 {
                        SetValue("int", "Input Frequency", value);
		}
	}

	public string InputVoltage	
	{
		 get 
		 {
			// Input Voltage is the only string here. Each of the others unboxes to int and throws
			// when GetValue returns null.
			return ((string)(GetValue("string", "Input Voltage")));
		 }
		 set
		 {
                        SetValue("string", "Input Voltage", value);
		}
	}

	public int MaxInputCurrent	
	{
		 get 
		 {
			return ((int)(GetValue("int", "Max Input Current")));
		 }
		 set
		 {
                        SetValue("int", "Max Input Current", value);
		}
	}

	public int MaxOutputCurrentPeakAmp	
	{
		 get 
		 {
			// Keys with parentheses, such as "Max Output Current (Peak Amp)", must be matched
			// character for character by both getter and setter.
			return ((int)(GetValue("int", "Max Output Current (Peak Amp)")));
		 }
		 set
		 {
                        SetValue("int", "Max Output Current (Peak Amp)", value);
		}
	}

	public int OutputFrequency	
	{
		 get 
		 {
			return ((int)(GetValue("int", "Output Frequency")));
		 }
		 set
		 {
                        SetValue("int", "Output Frequency", value);
		}
	}

	public int OutputPowerCapabilityVA	
	{
		 get 
		 {
			// As with the other int fields, a value outside int range cannot be stored in this
			// property.
			return ((int)(GetValue("int", "Output Power Capability (VA)")));
		 }
		 set
		 {
                        SetValue("int", "Output Power Capability (VA)", value);
		}
	}
    }
}
