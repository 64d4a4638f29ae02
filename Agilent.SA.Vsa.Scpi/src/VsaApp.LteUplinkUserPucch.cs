/*
 * Maps SCPI commands under [:SENSe]:LTE:PROFile:ULINk:USER onto properties of one LTE uplink
 * user's PRACH and PUCCH settings, with one handler per command or query string given in each
 * InterceptAttribute. Every handler looks up the user again by passing GetLteMeasExt() and the
 * one-based userIndex minus one to GetUplinkUser, then reads or writes a single property, so
 * nothing is cached between commands. No exception leaves a handler: failures are recorded with
 * InsertSystError against the full command text, and queries then return "error" or
 * GetUndefinedValue. The two enum setters first turn the argument text into an enum value,
 * accepting quoted member names and, with a deprecation entry, bare integers that match a member.
 */
using System;
using Agilent.Interceptor.Framework;


namespace Agilent.SA.Vsa.Scpi
{
	public partial class VsaApp : InterceptorBehavior
	{
		#region implementation
		
		
		/// <Summary> 
		///	Property Name: Mirroring
		///	</Summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:MIRRor")]	
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_IsMirroringEnabled", "-")]
		public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_MIRRor(string fullText, Int32 userIndex, string argText, Boolean value)
		{
			// Any exception from the user lookup or from the property setter is caught below, so a
			// bad index or a rejected value is recorded as an error instead of reaching the
			// caller.
			try
			{
				// The command's user index is one-based and GetUplinkUser gets a zero-based index,
				// so USER1 maps to index 0 and USER3 to index 2.
				var user = GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText);
				// The value already arrives as a Boolean, so no text parsing happens here; only
				// the PRACH mirroring flag of the chosen user is written.
				user.Prach.IsMirroringEnabled = value;
			}
			catch (Exception ex)
			{
				// The exception message is appended to the error text, and fullText links the
				// error entry to the command that caused it; the handler then returns normally
				// with nothing set.
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}


		/// <Summary> 
		///	Property Name: OS
		///	</Summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:OS?")]	
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_OS", "-")]
 		[return: ArgDetail("Agilent.SA.Vsa.Lte.OSIndexType, Agilent.SA.Vsa.Lte.Interfaces")]
		public String _SENSe_LTE_PROFile_ULINk_USER_PRACh_OSQuery(string fullText, Int32 userIndex)
		{	
			// This default is only replaced when the read and the formatting both succeed, so a
			// failed query still answers with a string.
			String retVal = "error";

			try
			{
				// Declared outside the assignment so the enum type named in the return ArgDetail
				// is the type that is read and formatted.
				Agilent.SA.Vsa.Lte.OSIndexType value;
				// A new lookup on every query, with the same one-based to zero-based conversion as
				// the setters.
				var user = GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText);
				value = user.Prach.OS;
				// The enum is returned as its member name passed through Quote, which is the
				// quoted form the matching OS setter takes back.
				retVal = Quote(value.ToString());
			}
			catch (Exception ex)
			{
				// Reached when the lookup or the OS getter throws; retVal keeps its "error"
				// default.
				InsertSystError(ErrorCodes.UnhandledException, "Unable to get value: " + ex.Message, fullText);				
			}
				
			// Single exit point, so the success and failure paths both return through retVal.
			return retVal;
		}
		

        /// <summary>
        /// The OS setter converts its text argument to OSIndexType before it touches the user, so
        /// an argument that cannot be converted returns early and leaves the PRACH setting
        /// unchanged.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:OS")]	
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_OS", "-")]
		public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_OS(string fullText, Int32 userIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.OSIndexType, Agilent.SA.Vsa.Lte.Interfaces")]String value)
		{
			///////////////////////////////////////////////////////
			// Map string to enum type //
			///////////////////////////////////////////////////////

			int valueInt = Int32.MinValue;
			// Assigned on each path that reaches the try block, either by the integer cast or by
			// Enum.TryParse; every other path returns first.
			Agilent.SA.Vsa.Lte.OSIndexType valueType;

			// If the parameter is not quoted, then attempt to "cast" to int //
			if (Int32.TryParse(value, out valueInt))
			{
				// Enum.GetName returns null when no member has this numeric value, which tells a
				// known member number apart from an unknown one.
				string valueName = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.OSIndexType), valueInt);
				// A bare integer is tried first, so an unquoted number never reaches the quote
				// check below.
				if (valueName != null)
				{
					// Deprecated functionality: ints are not valid arguments for enums
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + valueInt + " = " + valueName, fullText);
					// The integer is still accepted after the deprecation entry is recorded: it is
					// cast through UInt32 to the enum and control falls through to the setter.
					valueType = (Agilent.SA.Vsa.Lte.OSIndexType)((UInt32)valueInt);
				}
				else
				{
					// A number that matches no member is reported as ObjectNotFound, as opposed to
					// the SyntaxError used for unquoted text.
					InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
					// Returns before the try block, so the user's OS value stays as it was.
					return;
				}
			}
			else if (!IsQuoted(value))
			{
				// Text that is neither an integer nor quoted, for example abc without quotes, is a
				// syntax error and nothing is set.
				InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
				// Returns early in the same way, so the enum parse below only ever sees quoted
				// text.
				return;
			}
			// Otherwise, if the string is not one of the enum's elemnts, then it truly is an unrecognized string.
			else if (!Enum.TryParse<Agilent.SA.Vsa.Lte.OSIndexType>(StripQuotes(value), true, out valueType))
			{
				// StripQuotes removes the surrounding quotes, and the case-insensitive parse (the
				// true argument) lets a member name match whatever its letter case; quoted text
				// that names no member ends here.
				InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
				// Returns before the setter, so an unrecognized name changes nothing.
				return;
			}
			///////////////////////////////////////////////////////
			// End string to enum mapping //
			///////////////////////////////////////////////////////

			try
			{
				// The user is looked up only after the argument is fully validated, so a bad
				// argument never touches the measurement extension.
				var user = GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText);
				// The assignment gets the enum value from whichever branch produced it, the
				// deprecated integer cast or the name parse.
				user.Prach.OS = valueType;
			}
			catch (Exception ex)
			{
				// A failure in the lookup or the setter is recorded here and does not undo the
				// deprecation entry already logged for an integer argument.
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
			}
		}


		/// <Summary> 
		///	Property Name: NumberOfPucchReservedForPrach
		///	</Summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_NPucch1", "-")]
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:NPUCch1?")]	
		public Int32 _SENSe_LTE_PROFile_ULINk_USER_PRACh_NPUCch1Query(string fullText, Int32 userIndex)
		{					
			// The lookup and the read are chained in one expression, so an exception at any step
			// goes straight to the catch.
			try
			{								
				// Returns the PRACH NPucch1 integer directly; no formatting is needed because the
				// query's return type is Int32.
				return GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Prach.NPucch1;
			}
			catch (Exception ex)
			{
				// Recorded before the fallback is returned, so a caller can tell a real reading
				// from a failure by checking the error queue.
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (Int32)GetUndefinedValue(typeof(Int32));
			}
		}


        /// <summary>
        /// This handler does no range check of its own on the integer; if the NPucch1 setter
        /// throws, the message is recorded below and the value is not changed.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:NPUCch1")]	
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_NPucch1", "-")]
		public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_NPUCch1(string fullText, Int32 userIndex, string argText, Int32 value)
		{
			try
			{
				// The chained lookup and assignment means no partial state is left in this handler
				// if GetUplinkUser throws.
				GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Prach.NPucch1 = value;
			}
			catch (Exception ex)
			{
				// The setter returns normally after recording the failure, in the same way as
				// every other setter in this file.
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}


		/// <Summary> 
		///	Property Name: Frame Index
		///	</Summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_FrameIndex", "-")]
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:FRAMe:INDex?")]	
		[return: ArgDetail("Agilent.SA.Vsa.Lte.FrameNumberType, Agilent.SA.Vsa.Lte.Interfaces")]
		public String _SENSe_LTE_PROFile_ULINk_USER_PRACh_FRAMe_INDexQuery(string fullText, Int32 userIndex)
		{	
			// Same "error" default as the OS query, kept when the frame index cannot be read.
			String retVal = "error";

			try
			{
				// The local has the FrameNumberType named in the return ArgDetail.
				Agilent.SA.Vsa.Lte.FrameNumberType value;
				var user = GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText);
				// Reads the PRACH frame index of the zero-based user found above.
				value = user.Prach.FrameIndex;
				// Formatted as a quoted member name, which the FRAMe:INDex setter accepts back.
				retVal = Quote(value.ToString());
			}
			catch (Exception ex)
			{
				// The read failure is recorded against fullText, and retVal keeps its default.
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);				
			}
				
			return retVal;
		}
		

        /// <summary>
        /// The FRAMe:INDex setter uses the same text-to-enum steps as the OS setter, but for
        /// FrameNumberType: bare integers that match a member are accepted with a deprecation
        /// entry, quoted names are parsed case-insensitively, and anything else returns before the
        /// user is touched.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PRACh:FRAMe:INDex")]	
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_FrameIndex", "-")]
		public void _SENSe_LTE_PROFile_ULINk_USER_PRACh_FRAMe_INDex(string fullText, Int32 userIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.FrameNumberType, Agilent.SA.Vsa.Lte.Interfaces")]String value)
		{
			///////////////////////////////////////////////////////
			// Map string to enum type //
			///////////////////////////////////////////////////////

			int valueInt = Int32.MinValue;
			// Set on each path that reaches the try block below, either by the integer cast or by
			// Enum.TryParse.
			Agilent.SA.Vsa.Lte.FrameNumberType valueType;

			// If the parameter is not quoted, then attempt to "cast" to int //
			if (Int32.TryParse(value, out valueInt))
			{
				// A null name means the integer matches no FrameNumberType member.
				string valueName = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.FrameNumberType), valueInt);
				if (valueName != null)
				{
					// Deprecated functionality: ints are not valid arguments for enums
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + valueInt + " = " + valueName, fullText);
					// The value is cast through UInt32 as in the OS setter, and the deprecated
					// value is then applied.
					valueType = (Agilent.SA.Vsa.Lte.FrameNumberType)((UInt32)valueInt);
				}
				else
				{
					// An unknown number is reported as ObjectNotFound and the frame index stays
					// unchanged.
					InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
					return;
				}
			}
			else if (!IsQuoted(value))
			{
				// An unquoted non-numeric argument is a syntax error.
				InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
				return;
			}
			// Otherwise, if the string is not one of the enum's elemnts, then it truly is an unrecognized string.
			else if (!Enum.TryParse<Agilent.SA.Vsa.Lte.FrameNumberType>(StripQuotes(value), true, out valueType))
			{
				// A quoted name that matches no member, in any letter case, is rejected here.
				InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
				return;
			}
			///////////////////////////////////////////////////////
			// End string to enum mapping //
			///////////////////////////////////////////////////////

			try
			{
				// The user is looked up only once the argument has become a FrameNumberType value.
				var user = GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText);
				// Writes the frame index on the PRACH object of that user.
				user.Prach.FrameIndex = valueType;
			}
			catch (Exception ex)
			{
				// A lookup or setter failure is recorded here and the command ends without a
				// change.
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
			}
		}


		/// <Summary> 
		///	Property Name: Include DMRS
		///	</Summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.get_IncludeDmrs", "-")]
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:DMRS:INCLude?")]	
		public Boolean _SENSe_LTE_PROFile_ULINk_USER_PUCCh_DMRS_INCLudeQuery(string fullText, Int32 userIndex)
		{					
			// From here on the handlers go through the user's Pucch object instead of Prach, with
			// the same one-based index conversion.
			try
			{								
				// Returns the flag read straight through the chain; a throw anywhere in it goes to
				// the catch below.
				return GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.IncludeDmrs;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// The fallback Boolean comes from GetUndefinedValue, after the error entry has
				// been recorded.
				return (Boolean)GetUndefinedValue(typeof(Boolean));
			}
		}


        /// <summary>
        /// The Boolean argument is written as is; there is no parsing step like the enum setters
        /// have.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:DMRS:INCLude")]	
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.set_IncludeDmrs", "-")]
		public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_DMRS_INCLude(string fullText, Int32 userIndex, string argText, Boolean value)
		{
			try
			{
				// Sets IncludeDmrs on the PUCCH of the zero-based user; any exception is recorded
				// below.
				GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.IncludeDmrs = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}


		/// <Summary> 
		///	Property Name: Use PUCCH Parameters
		///	</Summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.get_IsUseChannelParametersEnabled", "-")]
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:CALCulate:AUTO?")]	
		public Boolean _SENSe_LTE_PROFile_ULINk_USER_PUCCh_CALCulate_AUTOQuery(string fullText, Int32 userIndex)
		{					
			try
			{								
				// Reads IsUseChannelParametersEnabled, the property behind the CALCulate:AUTO
				// query.
				return GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.IsUseChannelParametersEnabled;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (Boolean)GetUndefinedValue(typeof(Boolean));
			}
		}


        /// <summary>
        /// CALCulate:AUTO writes the same IsUseChannelParametersEnabled flag that its query reads.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:CALCulate:AUTO")]	
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.set_IsUseChannelParametersEnabled", "-")]
		public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_CALCulate_AUTO(string fullText, Int32 userIndex, string argText, Boolean value)
		{
			try
			{
				GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.IsUseChannelParametersEnabled = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}


		/// <Summary> 
		///	Property Name: Number of RB For Format2
		///	</Summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.get_NRb2", "-")]
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:N2RB?")]	
		public Int32 _SENSe_LTE_PROFile_ULINk_USER_PUCCh_N2RBQuery(string fullText, Int32 userIndex)
		{					
			try
			{								
				// The format-2 resource block count is returned as a plain Int32 with no
				// conversion.
				return GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.NRb2;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (Int32)GetUndefinedValue(typeof(Int32));
			}
		}


        /// <summary>
        /// N2RB passes the integer straight to NRb2; any limits are left to that property and a
        /// rejection is recorded below.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:N2RB")]	
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.set_NRb2", "-")]
		public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_N2RB(string fullText, Int32 userIndex, string argText, Int32 value)
		{
			try
			{
				GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.NRb2 = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}


		/// <Summary> 
		///	Property Name: Cyclic Shift
		///	</Summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.get_Ncs1", "-")]
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:N1CS?")]	
		public Int32 _SENSe_LTE_PROFile_ULINk_USER_PUCCh_N1CSQuery(string fullText, Int32 userIndex)
		{					
			try
			{								
				// The N1CS query reads the Ncs1 property, so the SCPI node name and the property
				// name differ.
				return GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.Ncs1;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (Int32)GetUndefinedValue(typeof(Int32));
			}
		}


        /// <summary>
        /// N1CS writes the same Ncs1 property that its query reads, without checking the value
        /// first.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:N1CS")]	
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.set_Ncs1", "-")]
		public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_N1CS(string fullText, Int32 userIndex, string argText, Int32 value)
		{
			try
			{
				GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.Ncs1 = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}


		/// <Summary> 
		///	Property Name: Number of Cyclic Shifts in Format2
		///	</Summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.get_NPucch2", "-")]
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:N2Pucch?")]	
		public Int32 _SENSe_LTE_PROFile_ULINk_USER_PUCCh_N2PucchQuery(string fullText, Int32 userIndex)
		{					
			try
			{								
				// The N2Pucch query reads NPucch2, which is on the Pucch object and separate from
				// the PRACH NPucch1 above.
				return GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.NPucch2;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (Int32)GetUndefinedValue(typeof(Int32));
			}
		}


        /// <summary>
        /// N2Pucch writes NPucch2; a throw from the setter is recorded as UnhandledException.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:N2Pucch")]	
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.set_NPucch2", "-")]
		public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_N2Pucch(string fullText, Int32 userIndex, string argText, Int32 value)
		{
			try
			{
				GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.NPucch2 = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}


		/// <Summary> 
		///	Property Name: Delta Shift
		///	</Summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.get_DeltaShift", "-")]
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:DELTa[:SHIFt]?")]	
		public Int32 _SENSe_LTE_PROFile_ULINk_USER_PUCCh_DELTa_SHIFtQuery(string fullText, Int32 userIndex)
		{					
			try
			{								
				// DELTa with the optional SHIFt node, as declared in the attribute, reads
				// DeltaShift.
				return GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.DeltaShift;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (Int32)GetUndefinedValue(typeof(Int32));
			}
		}


        /// <summary>
        /// Writes DeltaShift directly; an out-of-range rejection can only come from the property
        /// setter.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:DELTa[:SHIFt]")]	
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.set_DeltaShift", "-")]
		public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_DELTa_SHIFt(string fullText, Int32 userIndex, string argText, Int32 value)
		{
			try
			{
				GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.DeltaShift = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}


		/// <Summary> 
		///	Property Name: Auto Detect PUCCh Parameters
		///	</Summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.get_IsAutoDetectPucchParametersEnabled", "-")]
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:PARameters:ENABled?")]	
		public Boolean _SENSe_LTE_PROFile_ULINk_USER_PUCCh_PARameters_ENABledQuery(string fullText, Int32 userIndex)
		{					
			try
			{								
				// PARameters:ENABled reads the auto-detect flag
				// IsAutoDetectPucchParametersEnabled.
				return GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.IsAutoDetectPucchParametersEnabled;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (Boolean)GetUndefinedValue(typeof(Boolean));
			}
		}


        /// <summary>
        /// Setting this flag writes only the flag itself; the PUCCH parameter values above are not
        /// changed here.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:PARameters:ENABled")]	
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.set_IsAutoDetectPucchParametersEnabled", "-")]
		public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_PARameters_ENABled(string fullText, Int32 userIndex, string argText, Boolean value)
		{
			try
			{
				GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.IsAutoDetectPucchParametersEnabled = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}


		/// <Summary> 
		///	Property Name: Ganged DMRS
		///	</Summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.get_IsDmrsGroupCoupled", "-")]
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:COUPling:DMRS:GROup?")]	
		public Boolean _SENSe_LTE_PROFile_ULINk_USER_PUCCh_COUPling_DMRS_GROupQuery(string fullText, Int32 userIndex)
		{					
			try
			{								
				// Each COUPling query reads one coupling flag on the PUCCH; this one is
				// IsDmrsGroupCoupled.
				return GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.IsDmrsGroupCoupled;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (Boolean)GetUndefinedValue(typeof(Boolean));
			}
		}


		/// <Summary> 
		///	Property Name: Ganged DMRS
		///	</Summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.set_IsDmrsGroupCoupled", "-")]
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:COUPling:DMRS:GROup")]	
		public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_COUPling_DMRS_GROup(string fullText, Int32 userIndex, string argText, Boolean value)
		{
			// Writes IsDmrsGroupCoupled, and a failure leaves the previous flag in place.
			try
			{
				GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.IsDmrsGroupCoupled = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}


		/// <Summary> 
		///	Property Name: Ganged Format
		///	</Summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.get_IsFormatCoupled", "-")]
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:COUPling:FORMat?")]	
		public Boolean _SENSe_LTE_PROFile_ULINk_USER_PUCCh_COUPling_FORMatQuery(string fullText, Int32 userIndex)
		{					
			try
			{								
				// Reads IsFormatCoupled in the same chained pattern as the other coupling queries.
				return GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.IsFormatCoupled;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (Boolean)GetUndefinedValue(typeof(Boolean));
			}
		}


		/// <Summary> 
		///	Property Name: Ganged Format
		///	</Summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.set_IsFormatCoupled", "-")]
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:COUPling:FORMat")]	
		public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_COUPling_FORMat(string fullText, Int32 userIndex, string argText, Boolean value)
		{
			try
			{
				// Writes IsFormatCoupled; the Boolean argument arrives already typed.
				GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.IsFormatCoupled = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}


		/// <Summary> 
		///	Property Name: Ganged Cyclic Shift
		///	</Summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.get_IsCyclicShiftCoupled", "-")]
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:COUPling:CYCLic:SHIFt?")]	
		public Boolean _SENSe_LTE_PROFile_ULINk_USER_PUCCh_COUPling_CYCLic_SHIFtQuery(string fullText, Int32 userIndex)
		{					
			try
			{								
				// Reads IsCyclicShiftCoupled for the zero-based user.
				return GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.IsCyclicShiftCoupled;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (Boolean)GetUndefinedValue(typeof(Boolean));
			}
		}


		/// <Summary> 
		///	Property Name: Ganged Cyclic Shift
		///	</Summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.set_IsCyclicShiftCoupled", "-")]
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:COUPling:CYCLic:SHIFt")]	
		public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_COUPling_CYCLic_SHIFt(string fullText, Int32 userIndex, string argText, Boolean value)
		{
			try
			{
				// Writes IsCyclicShiftCoupled, with failures recorded against fullText.
				GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.IsCyclicShiftCoupled = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}


		/// <Summary> 
		///	Property Name: Ganged OS Index
		///	</Summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.get_IsOSCoupled", "-")]
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:COUPling:OS?")]	
		public Boolean _SENSe_LTE_PROFile_ULINk_USER_PUCCh_COUPling_OSQuery(string fullText, Int32 userIndex)
		{					
			try
			{								
				// The COUPling:OS query reads IsOSCoupled on the PUCCH; it is separate from the
				// PRACH OS enum handled earlier.
				return GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.IsOSCoupled;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (Boolean)GetUndefinedValue(typeof(Boolean));
			}
		}


        /// <summary>
        /// Writes the IsOSCoupled flag, not the PRACH OS value.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:COUPling:OS")]	
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.set_IsOSCoupled", "-")]
		public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_COUPling_OS(string fullText, Int32 userIndex, string argText, Boolean value)
		{
			try
			{
				GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.IsOSCoupled = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}


		/// <Summary> 
		///	Property Name: Ganged Resource Block
		///	</Summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.get_IsNPucch1Coupled", "-")]
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:COUPling:N1Pucch?")]	
		public Boolean _SENSe_LTE_PROFile_ULINk_USER_PUCCh_COUPling_N1PucchQuery(string fullText, Int32 userIndex)
		{					
			try
			{								
				// Reads IsNPucch1Coupled on the PUCCH.
				return GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.IsNPucch1Coupled;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (Boolean)GetUndefinedValue(typeof(Boolean));
			}
		}


		/// <Summary> 
		///	Property Name: Ganged Resource Block
		///	</Summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Pucch.set_IsNPucch1Coupled", "-")]
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:COUPling:N1Pucch")]	
		public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_COUPling_N1Pucch(string fullText, Int32 userIndex, string argText, Boolean value)
		{
			try
			{
				// Writes IsNPucch1Coupled; the failure handling matches the other setters.
				GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.IsNPucch1Coupled = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}


		/// <Summary> 
		///	Property Name: Active Property
		///	</Summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_Active", "-")]
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ACTive?")]	
		public Boolean _SENSe_LTE_PROFile_ULINk_USER_PUCCh_ACTiveQuery(string fullText, Int32 userIndex)
		{					
			try
			{								
				// Reads Active on the Pucch object, which the RelatedCommand attribute lists as a
				// Channel property.
				return GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.Active;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (Boolean)GetUndefinedValue(typeof(Boolean));
			}
		}


        /// <summary>
        /// ACTive writes the same Active property that its query reads.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ACTive")]	
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_Active", "-")]
		public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_ACTive(string fullText, Int32 userIndex, string argText, Boolean value)
		{
			try
			{
				GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.Active = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}


		/// <Summary> 
		///	Property Name: Include Property
		///	</Summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.get_Include", "-")]
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:INCLude?")]	
		public Boolean _SENSe_LTE_PROFile_ULINk_USER_PUCCh_INCLudeQuery(string fullText, Int32 userIndex)
		{					
			try
			{								
				// Reads Include on the PUCCH; this is a different property from IncludeDmrs above.
				return GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.Include;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (Boolean)GetUndefinedValue(typeof(Boolean));
			}
		}


        /// <summary>
        /// INCLude writes the channel-level Include flag, which is separate from the DMRS:INCLude
        /// setting.
        /// </summary>
        [InterceptAttribute("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:INCLude")]	
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Channel.set_Include", "-")]
		public void _SENSe_LTE_PROFile_ULINk_USER_PUCCh_INCLude(string fullText, Int32 userIndex, string argText, Boolean value)
		{
			try
			{
				// The last handler follows the same lookup, assignment and error recording as
				// every other Boolean setter in this file.
				GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Pucch.Include = value;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}


        #endregion
	}
}
