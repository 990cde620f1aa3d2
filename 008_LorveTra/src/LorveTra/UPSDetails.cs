/*
 * Wraps a data-class row as read-write typed properties: each getter reads its column through the
 * inherited GetValue and each setter writes the same column through SetValue. Units appear only in
 * some column names and are never converted. Both constructors set the same fixed data-class id.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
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

		///<summary>
		/// Input Frequency
		///</summary>
		public int InputFrequency
		{
			get
			{
                return ((global::System.Int32)GetValue("int", "Input Frequency"));
			}
			set
			{
				SetValue( "int", "Input Frequency", value); 
			}
		}
		///<summary>
		/// Input Voltage
		///</summary>
		public string InputVoltage
		{
			get
			{
                // Input Voltage is a string while the other ratings are integers, so it can hold
                // text a numeric column could not; the setter passes it on unchanged.
                return ((global::System.String)GetValue("string", "Input Voltage"));
			}
			set
			{
				SetValue( "string", "Input Voltage", value); 
			}
		}
		///<summary>
		/// Max Input Current
		///</summary>
		public int MaxInputCurrent
		{
			get
			{
                return ((global::System.Int32)GetValue("int", "Max Input Current"));
			}
			set
			{
				SetValue( "int", "Max Input Current", value); 
			}
		}
		///<summary>
		/// Max Output Current (Peak Amp)
		///</summary>
		public int MaxOutputCurrentPeakAmp
		{
			get
			{
                return ((global::System.Int32)GetValue("int", "Max Output Current (Peak Amp)"));
			}
			set
			{
				// The key carries "(Peak Amp)" in parentheses; getter and setter must keep that
				// exact text to address the same column.
				SetValue( "int", "Max Output Current (Peak Amp)", value); 
			}
		}
		///<summary>
		/// Output Frequency
		///</summary>
		public int OutputFrequency
		{
			get
			{
                return ((global::System.Int32)GetValue("int", "Output Frequency"));
			}
			set
			{
				SetValue( "int", "Output Frequency", value); 
			}
		}
		///<summary>
		/// Output Power Capability (VA)
		///</summary>
		public int OutputPowerCapabilityVA
		{
			get
			{
                return ((global::System.Int32)GetValue("int", "Output Power Capability (VA)"));
			}
			set
			{
				SetValue( "int", "Output Power Capability (VA)", value); 
			}
		}
	}
}
