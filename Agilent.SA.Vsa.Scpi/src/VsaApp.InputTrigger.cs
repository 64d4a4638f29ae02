/*
 * Maps SCPI input-trigger, input-extension and LTE downlink allocation commands onto properties of
 * the currently selected measurement, with one handler per command string named in its Intercept
 * attribute. Each handler looks up GetSelectedMeas() (or, for LTE, GetLteMeasExt() and
 * GetDownlinkUser) when it runs, so it acts on whatever measurement is selected when the command
 * arrives and keeps no state of its own. Enum-valued setters take the argument as text and accept
 * either a quoted, case-insensitive member name or a bare integer that names a defined member.
 * Exceptions raised inside a handler's try block are logged through InsertSystError with the full
 * command text, and queries then fall back to GetUndefinedValue or the string "error". SCPI
 * indices arrive 1-based and are shifted down by one before indexing.
 */
using System;

using Agilent.Interceptor.Framework;

using Agilent.SA.Vsa;
using Agilent.SA.Vsa.Cdma1xEvdo;
using Agilent.SA.Vsa.Cdma2000;
using Agilent.SA.Vsa.CustomOfdm;
using Agilent.SA.Vsa.DigitalDemod;
using Agilent.SA.Vsa.GsmEdgeEvolution;
using Agilent.SA.Vsa.Ieee80216Ofdma;
using Agilent.SA.Vsa.Lte;
using Agilent.SA.Vsa.Rfid;
using Agilent.SA.Vsa.Tdscdma;
using Agilent.SA.Vsa.Wcdma;
using Agilent.SA.Vsa.Wlan80211Agjp;
using Agilent.SA.Vsa.Wlan80211BG;
using Agilent.SA.Vsa.Wlan80211N;

namespace Agilent.SA.Vsa.Scpi
{
    public partial class VsaApp : InterceptorBehavior
    {
        /// <summary>
        /// Sets a named parameter on one input extension of the selected measurement. extIndex is
        /// 1-based, so extIndex 1 addresses Extensions[0]. The name must be quoted; the value is
        /// sent as an Int32 when it parses as one and as the unquoted string otherwise.
        /// </summary>
        [Intercept(":INPut:EXTension:PARameters:SET")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.InputExtension.SetParameter", "-")]
        public void _INPut_EXTension_PARameters_SET(String fullText, String argText, Int32 extIndex, [ArgDetail(ArgDetailFormat.String)] String parameterName, [ArgDetail(ArgDetailFormat.String)] String parameterValue)
        {
            try
            {
                // Throwing here, inside the try, sends a bad name through the same catch as
                // runtime failures, so the client sees it prefixed with the extension-parameter
                // failure message.
                if (!IsQuoted(parameterName))
                {
                    throw new ArgumentException("Parameter name must be enclosed in double quotes");
                }

                // Unlike the name, the value is not checked for quotes here; it is only stripped,
                // and the stripped text is what gets parsed and forwarded.
                parameterValue = StripQuotes(parameterValue);

                Int32 parameterValueNumeric;
                // Picks the SetParameter overload. A value of "25" strips to 25 and parses, so the
                // Int32 overload receives 25. "1.5" or "-3dB" fails Int32.TryParse and is passed
                // on as the string. Values outside the Int32 range, such as 3000000000, also fail
                // the parse and go through as text.
                if (Int32.TryParse(parameterValue, out parameterValueNumeric))
                {
                    // The name is unquoted only at this point, after the quote check, so
                    // SetParameter receives the bare name; both branches pass the same first
                    // argument of 0.
                    GetSelectedMeas().Input.Extensions[extIndex-1].SetParameter(0, StripQuotes(parameterName), parameterValueNumeric);
                }
                else
                {
                    GetSelectedMeas().Input.Extensions[extIndex - 1].SetParameter(0, StripQuotes(parameterName), parameterValue);
                }
            }
            catch (Exception e)
            {
                // Every failure ends here, including the unquoted-name ArgumentException. Apart
                // from the logged error, the command then changes nothing.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set input extension parameter: " + e.Message, fullText);
            }
        }

        /// <summary>
        /// Double setters like this one take the already-typed value and assign it straight to the
        /// trigger property. No range check is done in this handler; anything the property throws
        /// becomes a system error instead of propagating to the caller.
        /// </summary>
        [Intercept(":INPut:TRIGger:LEVel:EXTernal")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.InputTrigger.set_ExternalLevel", "-")]
        public void _INPut_TRIGger_LEVel_EXTernal(String fullText, String argText, Double value)
        {
            try
            {
                GetSelectedMeas().Input.Trigger.ExternalLevel = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Double queries return the live property value. On failure they log the error and return
        /// GetUndefinedValue(typeof(Double)). The (Double) cast is an unboxing cast, so it succeeds
        /// only if that call returns a boxed Double. Because it runs inside the catch, an
        /// InvalidCastException there would not be caught by this handler.
        /// </summary>
        [Intercept(":INPut:TRIGger:LEVel:EXTernal?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.InputTrigger.get_ExternalLevel", "-")]
        public Double _INPut_TRIGger_LEVel_EXTernalQuery(String fullText)
        {
            try
            {
                return GetSelectedMeas().Input.Trigger.ExternalLevel;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Double)GetUndefinedValue(typeof(Double));
            }
        }

        /// <summary>
        /// Same set pattern as the external level handler, applied to PeriodicSyncDelay on the
        /// selected measurement's trigger.
        /// </summary>
        [Intercept(":INPut:TRIGger:PERiodic:SYNC:DELay")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.InputTrigger.set_PeriodicSyncDelay", "-")]
        public void _INPut_TRIGger_PERiodic_SYNC_DELay(String fullText, String argText, Double value)
        {
            try
            {
                GetSelectedMeas().Input.Trigger.PeriodicSyncDelay = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Reads PeriodicSyncDelay from the trigger each time it is called; on failure it uses the
        /// same undefined-value fallback as the other Double queries.
        /// </summary>
        [Intercept(":INPut:TRIGger:PERiodic:SYNC:DELay?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.InputTrigger.get_PeriodicSyncDelay", "-")]
        public Double _INPut_TRIGger_PERiodic_SYNC_DELayQuery(String fullText)
        {
            try
            {
                return GetSelectedMeas().Input.Trigger.PeriodicSyncDelay;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Double)GetUndefinedValue(typeof(Double));
            }
        }

        /// <summary>
        /// PeriodicPeriod is assigned as given; any rejection by the property is logged, not
        /// thrown.
        /// </summary>
        [Intercept(":INPut:TRIGger:PERiodic:PERiod")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.InputTrigger.set_PeriodicPeriod", "-")]
        public void _INPut_TRIGger_PERiodic_PERiod(String fullText, String argText, Double value)
        {
            try
            {
                GetSelectedMeas().Input.Trigger.PeriodicPeriod = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        [Intercept(":INPut:TRIGger:PERiodic:PERiod?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.InputTrigger.get_PeriodicPeriod", "-")]
        public Double _INPut_TRIGger_PERiodic_PERiodQuery(String fullText)
        {
            try
            {
                return GetSelectedMeas().Input.Trigger.PeriodicPeriod;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Double)GetUndefinedValue(typeof(Double));
            }
        }

        /// <summary>
        /// The enum argument arrives as raw text so that both spellings can be handled here. A bare
        /// integer that names a defined TriggerPeriodicSyncSource member is still applied, but it
        /// also logs a Deprecated error naming the member. An integer with no member logs
        /// ObjectNotFound and changes nothing. Any other text must be quoted, and after the quotes
        /// are stripped it is matched case-insensitively against member names. All validation
        /// happens before the try, so only the property assignment itself can raise the
        /// UnhandledException error.
        /// </summary>
        [Intercept(":INPut:TRIGger:PERiodic:SYNC:SOURce")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.InputTrigger.set_PeriodicSyncSource", "-")]
        public void _INPut_TRIGger_PERiodic_SYNC_SOURce(String fullText, String argText,
            [ArgDetail("Agilent.SA.Vsa.TriggerPeriodicSyncSource, Agilent.SA.Vsa.Interfaces")] String value)
        {
            int intValue = int.MinValue;
            TriggerPeriodicSyncSource enumValue;

            // Int32.TryParse runs first, so an unquoted number never reaches the quoting check. A
            // quoted number such as "2" fails this parse because of its quotes and takes the name
            // path instead.
            if (Int32.TryParse(value, out intValue))
            {
                // Enum.GetName returns null when no member has this value, which detects an
                // undefined integer without throwing.
                String enumName = Enum.GetName(typeof(TriggerPeriodicSyncSource), intValue);
                if (enumName != null)
                {
                    // This is logged as an error, but the method does not return, so the integer
                    // form still takes effect.
                    InsertSystError(
                        ErrorCodes.Deprecated, 
                        "Using ints for enum types is not supported.  " + intValue.ToString() + " = " + enumName, 
                        fullText);

                    enumValue = (TriggerPeriodicSyncSource)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    // Returning here leaves the current sync source unchanged.
                    return;
                }
            }
            else
            {
                // An unquoted name is rejected with SyntaxError even when it would match a member,
                // so loosening this check changes the accepted command syntax.
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                // The true argument makes the match case-insensitive, so a quoted name in any
                // letter case selects the same member.
                if (!Enum.TryParse<TriggerPeriodicSyncSource>(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                // enumValue is definitely assigned on every path that reaches here, because each
                // failing branch above returns.
                GetSelectedMeas().Input.Trigger.PeriodicSyncSource = enumValue;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the member name from ToString wrapped by Quote, which is the quoted form the
        /// setter's name path accepts. On failure it logs the error and returns the literal string
        /// "error" instead of a quoted name.
        /// </summary>
        [Intercept(":INPut:TRIGger:PERiodic:SYNC:SOURce?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.InputTrigger.get_PeriodicSyncSource", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.TriggerPeriodicSyncSource, Agilent.SA.Vsa.Interfaces")]
        public String _INPut_TRIGger_PERiodic_SYNC_SOURceQuery(String fullText)
        {
            try
            {
                return Quote(GetSelectedMeas().Input.Trigger.PeriodicSyncSource.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Parses and applies HoldoffStyle with the same integer-or-quoted-name rules as the
        /// periodic sync source setter, including applying a defined integer despite the Deprecated
        /// error.
        /// </summary>
        [Intercept(":INPut:TRIGger:HOLDoff:STYLe")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trigger.set_HoldoffStyle", "-")]
        public void _INPut_TRIGger_HOLDoff_STYLe(String fullText, String argText,
            [ArgDetail("Agilent.SA.Vsa.TriggerHoldoffStyle, Agilent.SA.Vsa.Interfaces")] String value)
        {
            int intValue = int.MinValue;
            TriggerHoldoffStyle enumValue;

            if (Int32.TryParse(value, out intValue))
            {
                String enumName = Enum.GetName(typeof(TriggerHoldoffStyle), intValue);
                if (enumName != null)
                {
                    InsertSystError(
                        ErrorCodes.Deprecated, 
                        "Using ints for enum types is not supported.  " + intValue.ToString() + " = " + enumName, 
                        fullText);

                    enumValue = (TriggerHoldoffStyle)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                if (!Enum.TryParse<TriggerHoldoffStyle>(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                GetSelectedMeas().Input.Trigger.HoldoffStyle = enumValue;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Reads HoldoffStyle back as a quoted member name; a failure gives the unquoted string
        /// "error".
        /// </summary>
        [Intercept(":INPut:TRIGger:HOLDoff:STYLe?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trigger.get_HoldoffStyle", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.TriggerHoldoffStyle, Agilent.SA.Vsa.Interfaces")]
        public String _INPut_TRIGger_HOLDoff_STYLeQuery(String fullText)
        {
            try
            {
                return Quote(GetSelectedMeas().Input.Trigger.HoldoffStyle.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Holdoff is assigned as given. Its limits are whatever the trigger property enforces, and
        /// a rejection is logged rather than thrown.
        /// </summary>
        [Intercept(":INPut:TRIGger:HOLDoff")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trigger.set_Holdoff", "-")]
        public void _INPut_TRIGger_HOLDoff(String fullText, String argText, Double value)
        {
            try
            {
                GetSelectedMeas().Input.Trigger.Holdoff = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        [Intercept(":INPut:TRIGger:HOLDoff?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trigger.get_Holdoff", "-")]
        public Double _INPut_TRIGger_HOLDoffQuery(String fullText)
        {
            try
            {
                return GetSelectedMeas().Input.Trigger.Holdoff;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Double)GetUndefinedValue(typeof(Double));
            }
        }

        /// <summary>
        /// Level goes straight to the trigger property, with the same catch-and-log behaviour as
        /// the other Double setters.
        /// </summary>
        [Intercept(":INPut:TRIGger:LEVel")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trigger.set_Level", "-")]
        public void _INPut_TRIGger_LEVel(String fullText, String argText, Double value)
        {
            try
            {
                GetSelectedMeas().Input.Trigger.Level = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        [Intercept(":INPut:TRIGger:LEVel?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trigger.get_Level", "-")]
        public Double _INPut_TRIGger_LEVelQuery(String fullText)
        {
            try
            {
                return GetSelectedMeas().Input.Trigger.Level;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Double)GetUndefinedValue(typeof(Double));
            }
        }

        /// <summary>
        /// MagnitudeLevel is set without conversion or checks in this handler.
        /// </summary>
        [Intercept(":INPut:TRIGger:LEVel:MAGNitude")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trigger.set_MagnitudeLevel", "-")]
        public void _INPut_TRIGger_LEVel_MAGNitude(String fullText, String argText, Double value)
        {
            try
            {
                GetSelectedMeas().Input.Trigger.MagnitudeLevel = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        [Intercept(":INPut:TRIGger:LEVel:MAGNitude?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trigger.get_MagnitudeLevel", "-")]
        public Double _INPut_TRIGger_LEVel_MAGNitudeQuery(String fullText)
        {
            try
            {
                return GetSelectedMeas().Input.Trigger.MagnitudeLevel;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Double)GetUndefinedValue(typeof(Double));
            }
        }

        /// <summary>
        /// Slope uses the shared enum parsing: a quoted name is matched ignoring case, and an
        /// undefined integer leaves the slope unchanged.
        /// </summary>
        [Intercept(":INPut:TRIGger:SLOPe")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trigger.set_Slope", "-")]
        public void _INPut_TRIGger_SLOPe(String fullText, String argText,
            [ArgDetail("Agilent.SA.Vsa.TriggerSlope, Agilent.SA.Vsa.Interfaces")] String value)
        {
            int intValue = int.MinValue;
            TriggerSlope enumValue;

            if (Int32.TryParse(value, out intValue))
            {
                String enumName = Enum.GetName(typeof(TriggerSlope), intValue);
                if (enumName != null)
                {
                    InsertSystError(
                        ErrorCodes.Deprecated, 
                        "Using ints for enum types is not supported.  " + intValue.ToString() + " = " + enumName, 
                        fullText);

                    enumValue = (TriggerSlope)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                if (!Enum.TryParse<TriggerSlope>(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                GetSelectedMeas().Input.Trigger.Slope = enumValue;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the current slope as a quoted member name, or "error" if reading it fails.
        /// </summary>
        [Intercept(":INPut:TRIGger:SLOPe?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trigger.get_Slope", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.TriggerSlope, Agilent.SA.Vsa.Interfaces")]
        public String _INPut_TRIGger_SLOPeQuery(String fullText)
        {
            try
            {
                return Quote(GetSelectedMeas().Input.Trigger.Slope.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Channel is a plain Int32 passed through without the 1-based shift used for the extension
        /// and LTE indices, so the number sent is the number assigned.
        /// </summary>
        [Intercept(":INPut:TRIGger:CHANnel")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trigger.set_Channel", "-")]
        public void _INPut_TRIGger_CHANnel(String fullText, String argText, Int32 value)
        {
            try
            {
                GetSelectedMeas().Input.Trigger.Channel = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// For this Int32 query, the unboxing cast on the fallback needs
        /// GetUndefinedValue(typeof(Int32)) to return a boxed Int32.
        /// </summary>
        [Intercept(":INPut:TRIGger:CHANnel?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trigger.get_Channel", "-")]
        public Int32 _INPut_TRIGger_CHANnelQuery(String fullText)
        {
            try
            {
                return GetSelectedMeas().Input.Trigger.Channel;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Int32)GetUndefinedValue(typeof(Int32));
            }
        }

        /// <summary>
        /// TriggerStyle setter with the shared enum parsing; an integer naming a defined style is
        /// applied after the Deprecated error is logged.
        /// </summary>
        [Intercept(":INPut:TRIGger:STYLe")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trigger.set_Style", "-")]
        public void _INPut_TRIGger_STYLe(String fullText, String argText,
            [ArgDetail("Agilent.SA.Vsa.TriggerStyle, Agilent.SA.Vsa.Interfaces")] String value)
        {
            int intValue = int.MinValue;
            TriggerStyle enumValue;

            if (Int32.TryParse(value, out intValue))
            {
                String enumName = Enum.GetName(typeof(TriggerStyle), intValue);
                if (enumName != null)
                {
                    InsertSystError(
                        ErrorCodes.Deprecated, 
                        "Using ints for enum types is not supported.  " + intValue.ToString() + " = " + enumName, 
                        fullText);

                    enumValue = (TriggerStyle)intValue;
                }
                else
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
                    return;
                }
            }
            else
            {
                if (!IsQuoted(value))
                {
                    InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
                    return;
                }

                if (!Enum.TryParse<TriggerStyle>(StripQuotes(value), true, out enumValue))
                {
                    InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
                    return;
                }
            }

            try
            {
                GetSelectedMeas().Input.Trigger.Style = enumValue;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Returns the trigger style as a quoted member name, matching the setter's accepted form.
        /// </summary>
        [Intercept(":INPut:TRIGger:STYLe?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trigger.get_Style", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.TriggerStyle, Agilent.SA.Vsa.Interfaces")]
        public String _INPut_TRIGger_STYLeQuery(String fullText)
        {
            try
            {
                return Quote(GetSelectedMeas().Input.Trigger.Style.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }

        /// <summary>
        /// Delay is assigned directly; failures are logged against the full command text.
        /// </summary>
        [Intercept(":INPut:TRIGger:DELay")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trigger.set_Delay", "-")]
        public void _INPut_TRIGger_DELay(String fullText, String argText, Double value)
        {
            try
            {
                GetSelectedMeas().Input.Trigger.Delay = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }
        /// <summary>
        /// Reads Delay back, or logs the failure and returns the Double undefined value.
        /// </summary>
        [Intercept(":INPut:TRIGger:DELay?")]
        [RelatedCommand("Agilent.SA.Vsa.Interfaces.Trigger.get_Delay", "-")]
        public Double _INPut_TRIGger_DELayQuery(String fullText)
        {
            try
            {
                return GetSelectedMeas().Input.Trigger.Delay;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Double)GetUndefinedValue(typeof(Double));
            }
        }

        /// <summary>
        /// Reads RBStart of one allocation of one downlink user in the LTE measurement extension.
        /// Both indices are 1-based: userIndex 2 and allIndex 3 become GetDownlinkUser(..., 1,
        /// fullText) and Allocations[2]. GetLteMeasExt and GetDownlinkUser are called on every
        /// command, so the lookup follows the current measurement.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:RB:STARt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_RBStart", "-")]
        public Int32 _SENSe_LTE_PROFile_DLINk_USER_ALLocationRB_STARtQuery(
            String fullText, 
            Int32 userIndex, 
            Int32 allIndex)
        {
            try
            {
                // The whole chain is inside the try, so a failure in GetLteMeasExt,
                // GetDownlinkUser or the Allocations indexer is reported the same way as a failing
                // property read.
                return GetDownlinkUser(GetLteMeasExt(), userIndex-1, fullText).Allocations[allIndex-1].RBStart;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Int32)GetUndefinedValue(typeof(Int32));
            }
        }

        /// <summary>
        /// Setter counterpart. Its parameter order puts userIndex and allIndex before argText and
        /// value, which differs from the trigger setters.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:RB:STARt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_RBStart", "-")]
        public void _SENSe_LTE_PROFile_DLINk_USER_ALLocationRB_STARt(
            String fullText, 
            Int32 userIndex, 
            Int32 allIndex, 
            String argText, 
            Int32 value)
        {
            try
            {
                GetDownlinkUser(GetLteMeasExt(), userIndex-1, fullText).Allocations[allIndex-1].RBStart = value;
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
            }
        }

		/// <summary>
		/// RBEnd is read with the same 1-based user and allocation shift. No check in this handler
		/// ties it to RBStart, so their ordering is left to the allocation object.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:RB:END?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_RBEnd", "-")]
		public Int32 _SENSe_LTE_PROFile_DLINk_USER_ALLocationRB_ENDQuery(String fullText, Int32 userIndex, Int32 allIndex)
		{
			try
			{
				return GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).Allocations[allIndex - 1].RBEnd;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (Int32)GetUndefinedValue(typeof(Int32));
			}
		}

		/// <summary>
		/// Writes RBEnd on its own; setting it never adjusts RBStart in this handler.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:RB:END")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_RBEnd", "-")]
		public void _SENSe_LTE_PROFile_DLINk_USER_ALLocationRB_END(String fullText, Int32 userIndex, Int32 allIndex, String argText, Int32 value)
		{
			try
			{
				GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).Allocations[allIndex - 1].RBEnd = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// SlotStart query, using the same lookup chain and Int32 fallback as the resource block
		/// queries.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:SLOT:STARt?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_SlotStart", "-")]
		public Int32 _SENSe_LTE_PROFile_DLINk_USER_ALLocationSLOT_STARtQuery(String fullText, Int32 userIndex, Int32 allIndex)
		{
			try
			{
				return GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).Allocations[allIndex - 1].SlotStart;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (Int32)GetUndefinedValue(typeof(Int32));
			}
		}

		/// <summary>
		/// SlotStart setter. userIndex 1 and allIndex 1 address the first user's first allocation,
		/// which is index 0 in both collections.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:SLOT:STARt")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_SlotStart", "-")]
		public void _SENSe_LTE_PROFile_DLINk_USER_ALLocationSLOT_STARt(String fullText, Int32 userIndex, Int32 allIndex, String argText, Int32 value)
		{
			try
			{
				GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).Allocations[allIndex - 1].SlotStart = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// SlotEnd query; as with RBEnd, no relation to the start value is enforced here.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:SLOT:END?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_SlotEnd", "-")]
		public Int32 _SENSe_LTE_PROFile_DLINk_USER_ALLocationSLOT_ENDQuery(String fullText, Int32 userIndex, Int32 allIndex)
		{
			try
			{
				return GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).Allocations[allIndex - 1].SlotEnd;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (Int32)GetUndefinedValue(typeof(Int32));
			}
		}

		/// <summary>
		/// Writes SlotEnd for the addressed allocation; failures anywhere in the lookup are logged,
		/// not thrown.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:SLOT:END")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_SlotEnd", "-")]
		public void _SENSe_LTE_PROFile_DLINk_USER_ALLocationSLOT_END(String fullText, Int32 userIndex, Int32 allIndex, String argText, Int32 value)
		{
			try
			{
				GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).Allocations[allIndex - 1].SlotEnd = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

        /// <summary>
        /// Returns the allocation's ModType as a quoted enum member name, using the same 1-based
        /// shift. A failure anywhere in the lookup returns the unquoted string "error".
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:MODulation?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_ModType", "-")]
        [return: ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
        public String _SENSe_LTE_PROFile_DLINk_USER_ALLocationMODulationQuery(String fullText, Int32 userIndex, Int32 allIndex)
        {
            try
            {
                return Quote(GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).Allocations[allIndex - 1].ModType.ToString());
            }
            catch (Exception e)
            {
                InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
                return "error";
            }
        }
    }
}
