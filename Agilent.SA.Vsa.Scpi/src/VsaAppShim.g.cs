using System;
using Agilent.Interceptor.Framework;

namespace Agilent.SA.Vsa.Scpi
{
	public partial class VsaApp : InterceptorBehavior
	{
		[Intercept(":INPut:RECording:PLAY:LOOP?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_IsPlayLoop", "-")]
		public bool _INPut_RECording_PLAY_LOOPQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Input.Recording.IsPlayLoop;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}
		
		[Intercept(":INPut:RECording:PLAY:LOOP")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.set_IsPlayLoop", "-")]
		public void _INPut_RECording_PLAY_LOOP(string fullText, string argText, bool value)
		{
			try
			{
				GetSelectedMeas().Input.Recording.IsPlayLoop = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}
		
		[Intercept(":INPut:RECording:PLAY:ZOOM?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_IsPlayZoom", "-")]
		public bool _INPut_RECording_PLAY_ZOOMQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Input.Recording.IsPlayZoom;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}
		
		[Intercept(":INPut:RECording:LENGth:EXTRa?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_IsRecordLengthExtra", "-")]
		public bool _INPut_RECording_LENGth_EXTRaQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Input.Recording.IsRecordLengthExtra;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}
		
		[Intercept(":INPut:RECording:LENGth:EXTRa")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.set_IsRecordLengthExtra", "-")]
		public void _INPut_RECording_LENGth_EXTRa(string fullText, string argText, bool value)
		{
			try
			{
				GetSelectedMeas().Input.Recording.IsRecordLengthExtra = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}
		
		[Intercept(":INPut:RECording:LENGth:MAXimum?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_IsRecordLengthMaximum", "-")]
		public bool _INPut_RECording_LENGth_MAXimumQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Input.Recording.IsRecordLengthMaximum;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}
		
		[Intercept(":INPut:RECording:LENGth:MAXimum")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.set_IsRecordLengthMaximum", "-")]
		public void _INPut_RECording_LENGth_MAXimum(string fullText, string argText, bool value)
		{
			try
			{
				GetSelectedMeas().Input.Recording.IsRecordLengthMaximum = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}
		
		[Intercept(":INPut:RECording:PLAY:CENTer?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_PlayCenter", "-")]
		public double _INPut_RECording_PLAY_CENTerQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Input.Recording.PlayCenter;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}
		
		[Intercept(":INPut:RECording:PLAY:DELay:SECond?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_PlayDelaySec", "-")]
		public double _INPut_RECording_PLAY_DELay_SECondQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Input.Recording.PlayDelaySec;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}
		
		[Intercept(":INPut:RECording:PLAY:DELTa:SECond?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_PlayDeltaSec", "-")]
		public double _INPut_RECording_PLAY_DELTa_SECondQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Input.Recording.PlayDeltaSec;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}
		
		[Intercept(":INPut:RECording:PLAY:SPAN:MAX?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_PlayMaxSpan", "-")]
		public double _INPut_RECording_PLAY_SPAN_MAXQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Input.Recording.PlayMaxSpan;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}
		
		[Intercept(":INPut:RECording:PLAY:POINts?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_PlayPoints", "-")]
		public int _INPut_RECording_PLAY_POINtsQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Input.Recording.PlayPoints;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}
		
		[Intercept(":INPut:RECording:PLAY:POSition?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_PlayPosition", "-")]
		public int _INPut_RECording_PLAY_POSitionQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Input.Recording.PlayPosition;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}
		
		[Intercept(":INPut:RECording:PLAY:POSition")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.set_PlayPosition", "-")]
		public void _INPut_RECording_PLAY_POSition(string fullText, string argText, int value)
		{
			try
			{
				GetSelectedMeas().Input.Recording.PlayPosition = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}
		
		[Intercept(":INPut:RECording:PLAY:SRATe?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_PlaySampleRate", "-")]
		public double _INPut_RECording_PLAY_SRATeQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Input.Recording.PlaySampleRate;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}
		
		[Intercept(":INPut:RECording:PLAY:SPAN?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_PlaySpan", "-")]
		public double _INPut_RECording_PLAY_SPANQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Input.Recording.PlaySpan;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}
		
		[Intercept(":INPut:RECording:PLAY:STARt?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_PlayStart", "-")]
		public int _INPut_RECording_PLAY_STARtQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Input.Recording.PlayStart;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}
		
		[Intercept(":INPut:RECording:PLAY:STARt")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.set_PlayStart", "-")]
		public void _INPut_RECording_PLAY_STARt(string fullText, string argText, int value)
		{
			try
			{
				GetSelectedMeas().Input.Recording.PlayStart = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}
		
		[Intercept(":INPut:RECording:PLAY:STARt:SECond?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_PlayStartSec", "-")]
		public double _INPut_RECording_PLAY_STARt_SECondQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Input.Recording.PlayStartSec;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}
		
		[Intercept(":INPut:RECording:PLAY:STARt:SECond")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.set_PlayStartSec", "-")]
		public void _INPut_RECording_PLAY_STARt_SECond(string fullText, string argText, double value)
		{
			try
			{
				GetSelectedMeas().Input.Recording.PlayStartSec = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}
		
		[Intercept(":INPut:RECording:PLAY:STOP?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_PlayStop", "-")]
		public int _INPut_RECording_PLAY_STOPQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Input.Recording.PlayStop;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}
		
		[Intercept(":INPut:RECording:PLAY:STOP")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.set_PlayStop", "-")]
		public void _INPut_RECording_PLAY_STOP(string fullText, string argText, int value)
		{
			try
			{
				GetSelectedMeas().Input.Recording.PlayStop = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}
		
		[Intercept(":INPut:RECording:PLAY:STOP:SECond?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_PlayStopSec", "-")]
		public double _INPut_RECording_PLAY_STOP_SECondQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Input.Recording.PlayStopSec;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}
		
		[Intercept(":INPut:RECording:PLAY:STOP:SECond")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.set_PlayStopSec", "-")]
		public void _INPut_RECording_PLAY_STOP_SECond(string fullText, string argText, double value)
		{
			try
			{
				GetSelectedMeas().Input.Recording.PlayStopSec = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}
		
		[Intercept(":INPut:RECording:LENGth?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_RecordLength", "-")]
		public double _INPut_RECording_LENGthQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Input.Recording.RecordLength;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}
		
		[Intercept(":INPut:RECording:LENGth")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.set_RecordLength", "-")]
		public void _INPut_RECording_LENGth(string fullText, string argText, double value)
		{
			try
			{
				GetSelectedMeas().Input.Recording.RecordLength = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}
		
		[Intercept(":INPut:RECording:LENGth:MAXimum:TIME?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_RecordLengthMaximumTime", "-")]
		public double _INPut_RECording_LENGth_MAXimum_TIMEQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Input.Recording.RecordLengthMaximumTime;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}
		
		[Intercept(":INPut:RECording:LENGth:TIME?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_RecordLengthTime", "-")]
		public double _INPut_RECording_LENGth_TIMEQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Input.Recording.RecordLengthTime;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}
		
		[Intercept(":INPut:RECording:LENGth:UNIT?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_RecordLengthUnit", "-")]
		[return: ArgDetail("Agilent.SA.Vsa.RecordLengthUnit, Agilent.SA.Vsa.Interfaces")]
		public string _INPut_RECording_LENGth_UNITQuery(string fullText)
		{
			try
			{
				return Quote(GetSelectedMeas().Input.Recording.RecordLengthUnit.ToString());
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
				return "error";
			}
		}
		
		[Intercept(":INPut:RECording:LENGth:UNIT")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.set_RecordLengthUnit", "-")]
		public void _INPut_RECording_LENGth_UNIT(string fullText, string argText, [ArgDetail("Agilent.SA.Vsa.RecordLengthUnit, Agilent.SA.Vsa.Interfaces")] string value)
		{
			// Value is an enum type.
			RecordLengthUnit valueEnum;
			int valueInt = Int32.MinValue;
			if (Int32.TryParse(value, out valueInt))
			{
				var valueIntName = Enum.GetName(typeof(RecordLengthUnit), valueInt);
				if(valueIntName != null)
				{
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + valueInt + " = "  + valueIntName, fullText);
					valueEnum = (RecordLengthUnit)valueInt; 
				}
				else
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
					return;
				} 
			}
			else
			{
				if(!IsQuoted(value))
				{
					InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
					return;
				} 
				if(!Enum.TryParse<RecordLengthUnit>(StripQuotes(value), true, out valueEnum))
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}      
			}
			
			try
			{
				GetSelectedMeas().Input.Recording.RecordLengthUnit = valueEnum;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
			}
		}
		
		[Intercept(":INPut:RECording:FILE:SAVed?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.get_SavedFileName", "-")]
		[return: ArgDetail(ArgDetailFormat.Default)]
		public string _INPut_RECording_FILE_SAVedQuery(string fullText)
		{
			try
			{
				return Quote(GetSelectedMeas().Input.Recording.SavedFileName);
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (string)GetUndefinedValue(typeof(string));
			}
		}
		
		[Intercept(":INPut:RECording:SPANcenter")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Recording.SetCenterSpan", "-")]
		public void _INPut_RECording_SPANcenter(string fullText)
		{
			try
			{
				GetSelectedMeas().Input.Recording.SetCenterSpan();
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, ex.Message, fullText);
			}
		}
		
		[Intercept("[:SENSe]:TIME:GATE:DELay?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Time.get_GateDelay", "-")]
		public double _SENSe_TIME_GATE_DELayQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Time.GateDelay;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}
		
		[Intercept("[:SENSe]:TIME:GATE:DELay")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Time.set_GateDelay", "-")]
		public void _SENSe_TIME_GATE_DELay(string fullText, string argText, double value)
		{
			try
			{
				GetSelectedMeas().Time.GateDelay = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}
		
		[Intercept("[:SENSe]:TIME:GATE:LENGth?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Time.get_GateLength", "-")]
		public double _SENSe_TIME_GATE_LENGthQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Time.GateLength;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}
		
		[Intercept("[:SENSe]:TIME:GATE:LENGth")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Time.set_GateLength", "-")]
		public void _SENSe_TIME_GATE_LENGth(string fullText, string argText, double value)
		{
			try
			{
				GetSelectedMeas().Time.GateLength = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}
		
		[Intercept("[:SENSe]:TIME:GATE?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Time.get_IsGate", "-")]
		public bool _SENSe_TIME_GATEQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Time.IsGate;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}
		
		[Intercept("[:SENSe]:TIME:GATE")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Time.set_IsGate", "-")]
		public void _SENSe_TIME_GATE(string fullText, string argText, bool value)
		{
			try
			{
				GetSelectedMeas().Time.IsGate = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}
		
		[Intercept("[:SENSe]:TIME:RESolution[:AUTO]?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Time.get_IsResolutionAuto", "-")]
		public bool _SENSe_TIME_RESolution_AUTOQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Time.IsResolutionAuto;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}
		
		[Intercept("[:SENSe]:TIME:RESolution[:AUTO]")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Time.set_IsResolutionAuto", "-")]
		public void _SENSe_TIME_RESolution_AUTO(string fullText, string argText, bool value)
		{
			try
			{
				GetSelectedMeas().Time.IsResolutionAuto = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}
		
		[Intercept("[:SENSe]:TIME:LENGth?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Time.get_Length", "-")]
		public double _SENSe_TIME_LENGthQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Time.Length;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}
		
		[Intercept("[:SENSe]:TIME:LENGth")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Time.set_Length", "-")]
		public void _SENSe_TIME_LENGth(string fullText, string argText, double value)
		{
			try
			{
				GetSelectedMeas().Time.Length = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}
		
		[Intercept("[:SENSe]:TIME:OVERlap?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Time.get_Overlap", "-")]
		public double _SENSe_TIME_OVERlapQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Time.Overlap;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}
		
		[Intercept("[:SENSe]:TIME:OVERlap")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Time.set_Overlap", "-")]
		public void _SENSe_TIME_OVERlap(string fullText, string argText, double value)
		{
			try
			{
				GetSelectedMeas().Time.Overlap = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}
		
		[Intercept("[:SENSe]:TIME:OVERlap:AVERage?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Time.get_OverlapAverage", "-")]
		public double _SENSe_TIME_OVERlap_AVERageQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Time.OverlapAverage;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}
		
		[Intercept("[:SENSe]:TIME:OVERlap:AVERage")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Time.set_OverlapAverage", "-")]
		public void _SENSe_TIME_OVERlap_AVERage(string fullText, string argText, double value)
		{
			try
			{
				GetSelectedMeas().Time.OverlapAverage = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}
		
		[Intercept("[:SENSe]:TIME:POINts?")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Time.get_Points", "-")]
		public int _SENSe_TIME_POINtsQuery(string fullText)
		{
			try
			{
				return GetSelectedMeas().Time.Points;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}
		
		[Intercept("[:SENSe]:TIME:POINts")]
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Time.set_Points", "-")]
		public void _SENSe_TIME_POINts(string fullText, string argText, int value)
		{
			try
			{
				GetSelectedMeas().Time.Points = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}
	}
}
