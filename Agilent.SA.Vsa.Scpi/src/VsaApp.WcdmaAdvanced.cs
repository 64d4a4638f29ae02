/*
 * Maps WCDMA settings sent as SCPI text onto properties of the Wcdma MeasurementExtension attached
 * to the VSA's first measurement. Most settings come as a pair: a query handler that reads the
 * property and returns it, and a set handler that writes the typed value it receives. The MIMO
 * frequency offset model is read-only here and is returned as text. Every handler resolves the
 * extension anew through GetVsa, Measurements[0] and GetMeasurementExtension, and this part of the
 * class keeps no fields, so the handlers share no state. Failures are never thrown back to the
 * caller: the catch records a system error, and queries then return a fallback value.
 */
using System;
using Agilent.Interceptor.Framework;

namespace Agilent.SA.Vsa.Scpi
{
/// <summary>
/// SCPI Interceptors for the VSA.
/// </summary>
public partial class VsaApp : InterceptorBehavior
{
	/// <summary>
	/// Bound to the HSPA format command. In SCPI notation, bracketed nodes may be left out, so both
	/// the short form starting at :WCDMa and the fully spelled form reach this handler.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa[:FORMat]:HSPA")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsHspaEnabled", "-")]
	public void _SENSe_WCDMa_FORMat_HSPA (string fullText, string argText, bool value)
	{
        // The try wraps the whole chain and the write. A missing measurement, a missing extension,
        // or a setter that rejects the value all end in the same catch.
        try
        {
			// The extension is looked up on every call and not cached, so the write always lands
			// on whatever measurement sits at index 0 at that moment.
			GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsHspaEnabled = value;
        }
		catch (Exception ex)
		{
			// Errors go to the system error queue instead of propagating. The entry combines the
			// UnhandledException code, a fixed prefix with the exception message, and fullText, so
			// the command that failed can be identified. A setter has nothing to return, so a
			// failed command only leaves this error behind.
			InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
		}
	}
	/// <summary>
	/// The trailing question mark marks the query form of the IQ offset setting. EVM is optional,
	/// so the pattern with or without :EVM before the question mark lands here.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:ADVanced:IQ:OFFSet:INCLude[:EVM]?")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsIQOffsetIncludedInEvm", "-")]
	public bool _SENSe_WCDMa_ADVanced_IQ_OFFSet_INCLude_EVMQuery (string fullText)
	{
        // The return sits inside the try, so a successful read never touches the error queue.
        try
        {
 			// The property comes back unchanged as a bool. Turning it into reply text is not done
 			// in this method.
 			return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsIQOffsetIncludedInEvm;
        }
		catch (Exception ex)
		{
			// The "get" wording in the message tells read failures apart from write failures,
			// which share the same error code.
			InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
			// A query must still yield a value after an error, so it returns what
			// GetUndefinedValue supplies for bool. The cast requires that object to be a boxed
			// bool; otherwise InvalidCastException is raised inside the catch and leaves the
			// handler.
			return (bool)GetUndefinedValue(typeof(bool));
		}
	}
	/// <summary>
	/// Paired with the query above. Both RelatedCommand entries name the IsIQOffsetIncludedInEvm
	/// accessors, so a query after a successful set reads back whatever the property now reports.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:ADVanced:IQ:OFFSet:INCLude[:EVM]")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsIQOffsetIncludedInEvm", "-")]
	public void _SENSe_WCDMa_ADVanced_IQ_OFFSet_INCLude_EVM (string fullText, string argText, bool value)
	{
        try
        {
			// Writes straight through with no comparison to the current value, so sending the same
			// setting twice calls the setter twice.
			GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsIQOffsetIncludedInEvm = value;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
		}
	}
	/// <summary>
	/// The ENABled node is optional, so the query with or without :ENABled before the question mark
	/// maps here.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:ADVanced:MICH[:ENABled]?")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsMichCodeChannelEnabled", "-")]
	public bool _SENSe_WCDMa_ADVanced_MICH_ENABledQuery (string fullText)
	{
        try
        {
 			// Reads only the on/off flag. The MICH channel number is a separate int property,
 			// handled further down.
 			return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsMichCodeChannelEnabled;
        }
		catch (Exception ex)
		{
			// Same fallback path as the other bool queries: an error entry first, then the
			// undefined bool value.
			InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
			return (bool)GetUndefinedValue(typeof(bool));
		}
	}
	/// <summary>
	/// Set form of the MICH enable flag. Its value is bool, unlike the MICH:CHANnel setter, which
	/// takes an int.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:ADVanced:MICH[:ENABled]")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsMichCodeChannelEnabled", "-")]
	public void _SENSe_WCDMa_ADVanced_MICH_ENABled (string fullText, string argText, bool value)
	{
        try
        {
			// Changing this flag does not touch MichCodeChannel here; the two properties are
			// written by separate commands.
			GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsMichCodeChannelEnabled = value;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
		}
	}
	/// <summary>
	/// The MIMO COMPensation pattern has no optional nodes apart from SENSe, so every keyword after
	/// it must be present.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:ADVanced:MIMO:COMPensation?")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsMimoChannelCompensationEnabled", "-")]
	public bool _SENSe_WCDMa_ADVanced_MIMO_COMPensationQuery (string fullText)
	{
        try
        {
 			// The result is whatever IsMimoChannelCompensationEnabled returns at the time of the
 			// query. Nothing is computed in this layer.
 			return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsMimoChannelCompensationEnabled;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
			return (bool)GetUndefinedValue(typeof(bool));
		}
	}
	/// <summary>
	/// The setter counterpart. Its argument list matches the other bool setters: full text,
	/// argument text, then the typed value.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:ADVanced:MIMO:COMPensation")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsMimoChannelCompensationEnabled", "-")]
	public void _SENSe_WCDMa_ADVanced_MIMO_COMPensation (string fullText, string argText, bool value)
	{
        try
        {
			// Any exception from the property setter is caught below and does not stop later
			// commands from being processed by other handlers.
			GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsMimoChannelCompensationEnabled = value;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
		}
	}
	/// <summary>
	/// ESTimator is optional. The query reads IsMultichannelEstimationEnabled from the same
	/// extension instance the setter writes.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:ADVanced:MCHannel[:ESTimator]?")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsMultichannelEstimationEnabled", "-")]
	public bool _SENSe_WCDMa_ADVanced_MCHannel_ESTimatorQuery (string fullText)
	{
        try
        {
 			return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsMultichannelEstimationEnabled;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
			// On failure the caller gets the undefined bool and the error is queued. It cannot
			// tell the two apart from the return value alone.
			return (bool)GetUndefinedValue(typeof(bool));
		}
	}
	/// <summary>
	/// Set form of the multichannel estimator switch.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:ADVanced:MCHannel[:ESTimator]")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsMultichannelEstimationEnabled", "-")]
	public void _SENSe_WCDMa_ADVanced_MCHannel_ESTimator (string fullText, string argText, bool value)
	{
        try
        {
			GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsMultichannelEstimationEnabled = value;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
		}
	}
	/// <summary>
	/// NORMalize takes no optional sub-node, so the query pattern is just NORMalize?.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:ADVanced:NORMalize?")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsNormalized", "-")]
	public bool _SENSe_WCDMa_ADVanced_NORMalizeQuery (string fullText)
	{
        try
        {
 			return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsNormalized;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
			return (bool)GetUndefinedValue(typeof(bool));
		}
	}
	/// <summary>
	/// Writes IsNormalized. As with every setter here, no check runs before the write; any
	/// validation belongs to the property.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:ADVanced:NORMalize")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsNormalized", "-")]
	public void _SENSe_WCDMa_ADVanced_NORMalize (string fullText, string argText, bool value)
	{
        try
        {
			GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsNormalized = value;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
		}
	}
	/// <summary>
	/// PICH follows the same layout as MICH: an optional ENABled node and a bool property on the
	/// extension.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:ADVanced:PICH[:ENABled]?")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsPichCodeChannelEnabled", "-")]
	public bool _SENSe_WCDMa_ADVanced_PICH_ENABledQuery (string fullText)
	{
        try
        {
 			return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsPichCodeChannelEnabled;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
			return (bool)GetUndefinedValue(typeof(bool));
		}
	}
	/// <summary>
	/// Set form of the PICH enable flag.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:ADVanced:PICH[:ENABled]")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsPichCodeChannelEnabled", "-")]
	public void _SENSe_WCDMa_ADVanced_PICH_ENABled (string fullText, string argText, bool value)
	{
        try
        {
			GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsPichCodeChannelEnabled = value;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
		}
	}
	/// <summary>
	/// This pattern sits under the optional FORMat node and the ULINk branch rather than under
	/// ADVanced, yet it still targets the same extension object.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa[:FORMat]:ULINk:PRACh:SIGnature:AUTO?")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsPrachPreambleSignatureAutomatic", "-")]
	public bool _SENSe_WCDMa_FORMat_ULINk_PRACh_SIGnature_AUTOQuery (string fullText)
	{
        try
        {
 			return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsPrachPreambleSignatureAutomatic;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
			return (bool)GetUndefinedValue(typeof(bool));
		}
	}
	/// <summary>
	/// Writes IsPrachPreambleSignatureAutomatic. The bool arrives already typed, so this method
	/// does no parsing.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa[:FORMat]:ULINk:PRACh:SIGnature:AUTO")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsPrachPreambleSignatureAutomatic", "-")]
	public void _SENSe_WCDMa_FORMat_ULINk_PRACh_SIGnature_AUTO (string fullText, string argText, bool value)
	{
        try
        {
			GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsPrachPreambleSignatureAutomatic = value;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
		}
	}
	/// <summary>
	/// Reads IsSchSuppressedInCodeChannelResults.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:ADVanced:SCH:SUPPress?")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsSchSuppressedInCodeChannelResults", "-")]
	public bool _SENSe_WCDMa_ADVanced_SCH_SUPPressQuery (string fullText)
	{
        try
        {
 			return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsSchSuppressedInCodeChannelResults;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
			return (bool)GetUndefinedValue(typeof(bool));
		}
	}
	/// <summary>
	/// Set form of the SCH suppress flag.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:ADVanced:SCH:SUPPress")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsSchSuppressedInCodeChannelResults", "-")]
	public void _SENSe_WCDMa_ADVanced_SCH_SUPPress (string fullText, string argText, bool value)
	{
        try
        {
			GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsSchSuppressedInCodeChannelResults = value;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
		}
	}
	/// <summary>
	/// Query for automatic start-slot selection, reached with or without the FORMat node.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa[:FORMat]:SYNC:SLOT:STARt:AUTO?")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsSynchronizationStartSlotAutomatic", "-")]
	public bool _SENSe_WCDMa_FORMat_SYNC_SLOT_STARt_AUTOQuery (string fullText)
	{
        try
        {
 			return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsSynchronizationStartSlotAutomatic;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
			return (bool)GetUndefinedValue(typeof(bool));
		}
	}
	/// <summary>
	/// Writes IsSynchronizationStartSlotAutomatic on the extension of measurement 0.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa[:FORMat]:SYNC:SLOT:STARt:AUTO")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsSynchronizationStartSlotAutomatic", "-")]
	public void _SENSe_WCDMa_FORMat_SYNC_SLOT_STARt_AUTO (string fullText, string argText, bool value)
	{
        try
        {
			GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsSynchronizationStartSlotAutomatic = value;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
		}
	}
	/// <summary>
	/// Pattern under CHANnel:DESPread:DLINk. The handler shape is the same as the ADVanced queries.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:DLINk:TDPCh:AUTO?")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsTdpchAutomatic", "-")]
	public bool _SENSe_WCDMa_CHANnel_DESPread_DLINk_TDPCh_AUTOQuery (string fullText)
	{
        try
        {
 			return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsTdpchAutomatic;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
			return (bool)GetUndefinedValue(typeof(bool));
		}
	}
	/// <summary>
	/// Set form of the TDPCh auto flag.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:DLINk:TDPCh:AUTO")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsTdpchAutomatic", "-")]
	public void _SENSe_WCDMa_CHANnel_DESPread_DLINk_TDPCh_AUTO (string fullText, string argText, bool value)
	{
        try
        {
			GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsTdpchAutomatic = value;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
		}
	}
	/// <summary>
	/// Reads IsTimingEstimatePilotAided. The pattern starts under the optional FORMat node, then
	/// DLINk:SYNC.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa[:FORMat]:DLINk:SYNC:PILot:ESTimation?")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsTimingEstimatePilotAided", "-")]
	public bool _SENSe_WCDMa_FORMat_DLINk_SYNC_PILot_ESTimationQuery (string fullText)
	{
        try
        {
 			return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsTimingEstimatePilotAided;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
			return (bool)GetUndefinedValue(typeof(bool));
		}
	}
	/// <summary>
	/// Set form of the pilot-aided estimation flag.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa[:FORMat]:DLINk:SYNC:PILot:ESTimation")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsTimingEstimatePilotAided", "-")]
	public void _SENSe_WCDMa_FORMat_DLINk_SYNC_PILot_ESTimation (string fullText, string argText, bool value)
	{
        try
        {
			GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsTimingEstimatePilotAided = value;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
		}
	}
	/// <summary>
	/// PERiod is optional, so the EXCLude query matches with or without it.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:TIME:SLOT:EXCLude[:PERiod]?")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsTransientExcluded", "-")]
	public bool _SENSe_WCDMa_TIME_SLOT_EXCLude_PERiodQuery (string fullText)
	{
        try
        {
 			return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsTransientExcluded;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
			return (bool)GetUndefinedValue(typeof(bool));
		}
	}
	/// <summary>
	/// Writes IsTransientExcluded.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:TIME:SLOT:EXCLude[:PERiod]")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsTransientExcluded", "-")]
	public void _SENSe_WCDMa_TIME_SLOT_EXCLude_PERiod (string fullText, string argText, bool value)
	{
        try
        {
			GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsTransientExcluded = value;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
		}
	}
	/// <summary>
	/// Reads IsUplinkChannelModulationAutomatic through the CHANnel:DESPread:ULINk path.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:ULINk:MOD:AUTO?")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsUplinkChannelModulationAutomatic", "-")]
	public bool _SENSe_WCDMa_CHANnel_DESPread_ULINk_MOD_AUTOQuery (string fullText)
	{
        try
        {
 			return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsUplinkChannelModulationAutomatic;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
			return (bool)GetUndefinedValue(typeof(bool));
		}
	}
	/// <summary>
	/// Set form of the uplink modulation auto flag.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:CHANnel:DESPread:ULINk:MOD:AUTO")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsUplinkChannelModulationAutomatic", "-")]
	public void _SENSe_WCDMa_CHANnel_DESPread_ULINk_MOD_AUTO (string fullText, string argText, bool value)
	{
        try
        {
			GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsUplinkChannelModulationAutomatic = value;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
		}
	}
	/// <summary>
	/// LOCK is optional between FREQuency and WIDE, so both spellings reach this handler.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:ADVanced:ULINk:FREQuency[:LOCK]:WIDE?")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_IsUplinkExtendedFrequencyLockRange", "-")]
	public bool _SENSe_WCDMa_ADVanced_ULINk_FREQuency_LOCK_WIDEQuery (string fullText)
	{
        try
        {
 			return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsUplinkExtendedFrequencyLockRange;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
			return (bool)GetUndefinedValue(typeof(bool));
		}
	}
	/// <summary>
	/// Writes IsUplinkExtendedFrequencyLockRange.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:ADVanced:ULINk:FREQuency[:LOCK]:WIDE")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_IsUplinkExtendedFrequencyLockRange", "-")]
	public void _SENSe_WCDMa_ADVanced_ULINk_FREQuency_LOCK_WIDE (string fullText, string argText, bool value)
	{
        try
        {
			GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().IsUplinkExtendedFrequencyLockRange = value;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
		}
	}
	/// <summary>
	/// The first int-valued setting. The success path returns MeasurementInterval as a plain int,
	/// just as the bool queries return bools.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:TIME:INTerval?")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_MeasurementInterval", "-")]
	public int _SENSe_WCDMa_TIME_INTervalQuery (string fullText)
	{
        try
        {
 			return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().MeasurementInterval;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
			// The fallback is requested for typeof(int) and cast to int. A boxed value of any
			// other numeric type would fail to unbox and throw from within the catch.
			return (int)GetUndefinedValue(typeof(int));
		}
	}
	/// <summary>
	/// No range check happens here. Any bounds on MeasurementInterval are enforced only by its
	/// setter, and a rejection ends up as an error entry rather than an exception.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:TIME:INTerval")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_MeasurementInterval", "-")]
	public void _SENSe_WCDMa_TIME_INTerval (string fullText, string argText, int value)
	{
        try
        {
			GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().MeasurementInterval = value;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
		}
	}
	/// <summary>
	/// Query for MeasurementOffset, with the same int fallback as the interval query.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:TIME:OFFSet?")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_MeasurementOffset", "-")]
	public int _SENSe_WCDMa_TIME_OFFSetQuery (string fullText)
	{
        try
        {
 			return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().MeasurementOffset;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
			return (int)GetUndefinedValue(typeof(int));
		}
	}
	/// <summary>
	/// Writes MeasurementOffset unchanged, with no conversion or scaling in this layer.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:TIME:OFFSet")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_MeasurementOffset", "-")]
	public void _SENSe_WCDMa_TIME_OFFSet (string fullText, string argText, int value)
	{
        try
        {
			GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().MeasurementOffset = value;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
		}
	}
	/// <summary>
	/// Returns the MICH channel number as int. It is independent of the MICH enable flag read
	/// earlier.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:ADVanced:MICH:CHANnel?")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_MichCodeChannel", "-")]
	public int _SENSe_WCDMa_ADVanced_MICH_CHANnelQuery (string fullText)
	{
        try
        {
 			return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().MichCodeChannel;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
			return (int)GetUndefinedValue(typeof(int));
		}
	}
	/// <summary>
	/// Writes MichCodeChannel. Whether the value makes sense is decided by the property, and a
	/// failure becomes an error entry.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:ADVanced:MICH:CHANnel")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.set_MichCodeChannel", "-")]
	public void _SENSe_WCDMa_ADVanced_MICH_CHANnel (string fullText, string argText, int value)
	{
        try
        {
			GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().MichCodeChannel = value;
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
		}
	}
	/// <summary>
	/// ArgDetail on the return value names the MimoImpairmentModel type from the Wcdma Interfaces
	/// assembly, tying the text reply to that type.
	/// </summary>
	[Intercept("[:SENSe]:WCDMa:ADVanced:MIMO:FREQuency:OFFSet?")]
	[RelatedCommand("Agilent.SA.Vsa.Wcdma.Interfaces.MeasurementExtension.get_MimoFrequencyOffsetModel", "-")]
	[return: ArgDetail("Agilent.SA.Vsa.Wcdma.MimoImpairmentModel, Agilent.SA.Vsa.Wcdma.Interfaces")]
	public string _SENSe_WCDMa_ADVanced_MIMO_FREQuency_OFFSetQuery (string fullText)
	{
        try
        {
 			// The model value is turned into text with ToString and passed through Quote. The
 			// reply is therefore a string, unlike the bool and int handlers, which return raw
 			// values.
 			return Quote(GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Wcdma.MeasurementExtension>().MimoFrequencyOffsetModel.ToString());
        }
		catch (Exception ex)
		{
			InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
			// On failure the reply is the literal word error, which is not passed through Quote.
			// For this string query, GetUndefinedValue is not consulted.
			return "error";
		}
	}
}
}
