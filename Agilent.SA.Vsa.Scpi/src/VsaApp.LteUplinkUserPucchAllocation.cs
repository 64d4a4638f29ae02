/*
 * Maps SCPI commands for a PUCCH allocation of an LTE uplink user onto the allocation object's
 * properties, one handler per query or setting. Every handler takes the same path: GetLteMeasExt,
 * then GetUplinkUser with the 1-based user index reduced by one, then that user's
 * Pucch.Allocations indexed by the 1-based allocation index reduced by one. Failures never leave a
 * handler as exceptions; they become entries through InsertSystError, and queries still return a
 * placeholder value. Enum-typed settings accept a quoted member name, matched ignoring case, or a
 * bare integer that is applied with a Deprecated error.
 */
using System;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa;
using Agilent.SA.Vsa.Scpi;

namespace Agilent.SA.Vsa.Scpi
{
	public partial class VsaApp : InterceptorBehavior
	{
		#region Tokens
		/// <summary>
		/// Sets the modulation type of one PUCCH allocation. The argument is validated fully before
		/// the instrument is touched, so a rejected argument never changes the allocation.
		/// </summary>
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:MODulation")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_ModType", "-")]
		public void _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationMODulation(string fullText, int userIndex, int allIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]string value)
		{
			// TryParse assigns intValue whether it succeeds or fails, so this initial value is
			// never read; intValue is only used on the success branch.
			int intValue = Int32.MinValue;

			Agilent.SA.Vsa.Lte.ModulationFormatType enumValue;
			// The integer test runs before the quote test, so an unquoted number is accepted while
			// an unquoted name is rejected as a syntax error.
			if (Int32.TryParse(value, out intValue))
			{
				// Enum.GetName returns null when no member has this numeric value, which rejects
				// numbers outside the defined members; the cast below alone would accept any int.
				string name = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.ModulationFormatType), intValue);
				if (name == null)
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
					return;
				}
				// Queuing the Deprecated error does not stop the handler: the number is still
				// applied, so the caller gets both the change and an error entry.
				InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue.ToString() + " = " + name, fullText);
				enumValue = (Agilent.SA.Vsa.Lte.ModulationFormatType)intValue;
			}
			else
			{ 
				// Any argument that is not an integer must arrive quoted; an unquoted word stops
				// here with a syntax error.
				if (!IsQuoted(value))
				{
					InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
					return;
				}
				// The quotes are stripped before matching, and the true argument makes
				// Enum.TryParse ignore case, so a member name in any letter case is accepted.
				if (!Enum.TryParse<Agilent.SA.Vsa.Lte.ModulationFormatType>( StripQuotes(value), true, out enumValue))
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}
			// Everything from fetching the measurement extension to the final assignment is inside
			// one try, so a failure at any step of the chain is reported the same way.
			try
			{
				var measExt = GetLteMeasExt();
				// SCPI indices here are 1-based and the collections are 0-based: userIndex 2
				// selects user 1 and allIndex 3 selects allocations[2].
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				// Any exception from the lookups or from indexing the allocation collection is
				// caught below and nothing is assigned.
				allocations[allIndex-1].ModType = enumValue;

			}
			catch (Exception ex)
			{
				// The exception is swallowed and turned into an error entry carrying its message
				// and the full command text, so the command caller never sees a thrown exception.
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
			}
		}
		
		
		/// <summary>
		/// Reads the power boost of one PUCCH allocation, using the same user and allocation lookup
		/// as the setters.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_PowerBoost", "-")]
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:POWer:BOOSt?")]
		public double _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationPOWer_BOOStQuery(string fullText, int userIndex, int allIndex)
		{
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				return allocations[allIndex-1].PowerBoost;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// On failure the query still returns a number, the undefined value for double from
				// GetUndefinedValue, so a caller must check the error queue to tell a failure from
				// real data.
				return (double) GetUndefinedValue(typeof(double));
			}
		}
		
		
		/// <summary>
		/// Writes the power boost of one PUCCH allocation. The value arrives already typed as
		/// double, so no text parsing happens in this handler.
		/// </summary>
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:POWer:BOOSt")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_PowerBoost", "-")]
		public void _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationPOWer_BOOSt(string fullText, int userIndex, int allIndex, string argText, double value)
		{
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				allocations[allIndex-1].PowerBoost = value;

			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}	
		
		/// <summary>
		/// Reads the DMRS power boost of one allocation; on failure it returns the undefined double
		/// after queuing an error.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsPowerBoost", "-")]
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:DMRS:POWer:BOOSt?")]
		public double _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationDMRS_POWer_BOOStQuery(string fullText, int userIndex, int allIndex)
		{
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				return allocations[allIndex-1].DmrsPowerBoost;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double) GetUndefinedValue(typeof(double));
			}
		}
		
		
		/// <summary>
		/// Writes the DMRS power boost of one allocation; the double is assigned as given, with no
		/// range check in this handler.
		/// </summary>
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:DMRS:POWer:BOOSt")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsPowerBoost", "-")]
		public void _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationDMRS_POWer_BOOSt(string fullText, int userIndex, int allIndex, string argText, double value)
		{
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				allocations[allIndex-1].DmrsPowerBoost = value;

			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}	
		
		
		/// <summary>
		/// Returns the CW1 modulation type as the enum's name wrapped by Quote, the same quoted
		/// form the CW1 setter expects.
		/// </summary>
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:MODulation:CW1?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_CW1ModType", "-")]
		[return: ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
		public string _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationMODulation_CW1Query(string fullText, int userIndex, int allIndex)
		{
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				// ToString on the enum gives the member name, or its number if the stored value
				// matches no member, before quoting.
				return Quote((allocations[allIndex-1].CW1ModType).ToString());
			}
			catch (Exception ex)
			{
				// After the error is queued, control falls out of the try and reaches the fallback
				// return below.
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
			}
			// The fallback "error" is returned without quotes, unlike a successful reply, so it
			// cannot be mistaken for a quoted member name.
			return "error";
		}
		
		/// <summary>
		/// Sets the CW1 modulation type using the same parse sequence as the MODulation setter; a
		/// change to that validation has to be repeated in each enum setter.
		/// </summary>
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:MODulation:CW1")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_CW1ModType", "-")]
		public void _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationMODulation_CW1(string fullText, int userIndex, int allIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]string value)
		{
			int intValue = Int32.MinValue;

			Agilent.SA.Vsa.Lte.ModulationFormatType enumValue;
			if (Int32.TryParse(value, out intValue))
			{
				string name = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.ModulationFormatType), intValue);
				if (name == null)
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
					return;
				}
				InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue.ToString() + " = " + name, fullText);
				// The cast happens only after GetName found a member, so enumValue always holds a
				// defined member on this path.
				enumValue = (Agilent.SA.Vsa.Lte.ModulationFormatType)intValue;
			}
			else
			{ 
				if (!IsQuoted(value))
				{
					InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
					return;
				}
				// A quoted name that matches no member of ModulationFormatType, even ignoring
				// case, is reported as ObjectNotFound and nothing is changed.
				if (!Enum.TryParse<Agilent.SA.Vsa.Lte.ModulationFormatType>( StripQuotes(value), true, out enumValue))
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				allocations[allIndex-1].CW1ModType = enumValue;

			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
			}
		}
		
		/// <summary>
		/// Reads the CW1 power boost of one allocation; a failed lookup yields the undefined double
		/// together with an error entry.
		/// </summary>
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:POWer:BOOSt:CW1?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_CW1PowerBoost", "-")]
		public double _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationPOWer_BOOSt_CW1Query(string fullText, int userIndex, int allIndex)
		{
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				return allocations[allIndex-1].CW1PowerBoost;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (double) GetUndefinedValue(typeof(double));
			}
		}
		
		
		/// <summary>
		/// Writes the CW1 power boost of one allocation; any failure in the lookup chain leaves the
		/// value unchanged and queues an error.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_CW1PowerBoost", "-")]
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:POWer:BOOSt:CW1")]
		public void _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationPOWer_BOOSt_CW1(string fullText, int userIndex, int allIndex, string argText, double value)
		{
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				allocations[allIndex-1].CW1PowerBoost = value;

			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}	
		
		/// <summary>
		/// Reads the DMRS group number of one allocation; on failure it returns the undefined int
		/// from GetUndefinedValue.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsGroup", "-")]
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:DMRS:GROup?")]
		public int _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationDMRS_GROupQuery(string fullText, int userIndex, int allIndex)
		{
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				return allocations[allIndex-1].DmrsGroup;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// The boxed result of GetUndefinedValue is unboxed to int, so that helper must
				// return a boxed int for this type.
				return (int) GetUndefinedValue(typeof(int));
			}
		}
		
		
		/// <summary>
		/// Writes the DMRS group number as given; this handler does no range checking, so a value
		/// is limited only by what the allocation's setter accepts.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsGroup", "-")]
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:DMRS:GROup")]
		public void _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationDMRS_GROup(string fullText, int userIndex, int allIndex, string argText, int value)
		{
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				allocations[allIndex-1].DmrsGroup = value;

			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}	
		
		/// <summary>
		/// Reads the DMRS sequence number of one allocation, with the same error handling as the
		/// other integer queries.
		/// </summary>
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:DMRS:SEQuence?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsSeq", "-")]
		public int _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationDMRS_SEQuenceQuery(string fullText, int userIndex, int allIndex)
		{
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				return allocations[allIndex-1].DmrsSeq;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (int) GetUndefinedValue(typeof(int));
			}
		}
		
		
		/// <summary>
		/// Writes the DMRS sequence number of one allocation; an exception from the property setter
		/// is reported like a lookup failure.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsSeq", "-")]
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:DMRS:SEQuence")]
		public void _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationDMRS_SEQuence(string fullText, int userIndex, int allIndex, string argText, int value)
		{
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				allocations[allIndex-1].DmrsSeq = value;

			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}	
		
		/// <summary>
		/// Reads the DMRS cyclic shift of one allocation. It is a separate property from the
		/// allocation's own cyclic shift, which the CYCLic:SHIFt commands below handle.
		/// </summary>
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:DMRS:CYCLic:SHIFt?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsCyclicShift", "-")]
		public int _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationDMRS_CYCLic_SHIFtQuery(string fullText, int userIndex, int allIndex)
		{
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				return allocations[allIndex-1].DmrsCyclicShift;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (int) GetUndefinedValue(typeof(int));
			}
		}
		
		/// <summary>
		/// Writes the DMRS cyclic shift of one allocation. The command path includes DMRS, which
		/// keeps it apart from the plain CYCLic:SHIFt setting.
		/// </summary>
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:DMRS:CYCLic:SHIFt")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsCyclicShift", "-")]
		public void _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationDMRS_CYCLic_SHIFt(string fullText, int userIndex, int allIndex, string argText, int value)
		{
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				allocations[allIndex-1].DmrsCyclicShift = value;

			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}	
		
		/// <summary>
		/// Returns the PUCCH format as the quoted name of a PucchFormatType member, matching the
		/// quoted argument the FORMat setter requires.
		/// </summary>
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:FORMat?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_Format", "-")]
		[return: ArgDetail("Agilent.SA.Vsa.Lte.PucchFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
		public string _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationFORMatQuery(string fullText, int userIndex, int allIndex)
		{
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				return Quote((allocations[allIndex-1].Format).ToString());
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
			}
			return "error";
		}
		
		/// <summary>
		/// Sets the PUCCH format. It parses the argument like the modulation setters, but against
		/// PucchFormatType, so numbers and names are checked against that enum's members.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_Format", "-")]
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:FORMat")]
		public void _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationFORMat(string fullText, int userIndex, int allIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.PucchFormatType, Agilent.SA.Vsa.Lte.Interfaces")]string value)
		{
			int intValue = Int32.MinValue;

			Agilent.SA.Vsa.Lte.PucchFormatType enumValue;
			if (Int32.TryParse(value, out intValue))
			{
				string name = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.PucchFormatType), intValue);
				if (name == null)
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
					return;
				}
				InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + intValue.ToString() + " = " + name, fullText);
				// The number has already been matched to a PucchFormatType member by GetName, so
				// the cast cannot produce an undefined format.
				enumValue = (Agilent.SA.Vsa.Lte.PucchFormatType)intValue;
			}
			else
			{ 
				if (!IsQuoted(value))
				{
					InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
					return;
				}
				// Enum.TryParse here is typed to PucchFormatType, so a valid modulation name is
				// still rejected as an invalid value.
				if (!Enum.TryParse<Agilent.SA.Vsa.Lte.PucchFormatType>( StripQuotes(value), true, out enumValue))
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				allocations[allIndex-1].Format = enumValue;

			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + ex.Message, fullText);
			}
		}
		
		/// <summary>
		/// Reads the cyclic shift of the allocation itself, as distinct from its DMRS cyclic shift.
		/// </summary>
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:CYCLic:SHIFt?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_CyclicShift", "-")]
		public int _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationCYCLic_SHIFtQuery(string fullText, int userIndex, int allIndex)
		{
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				return allocations[allIndex-1].CyclicShift;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				return (int) GetUndefinedValue(typeof(int));
			}
		}
		
		
		/// <summary>
		/// Writes the allocation's cyclic shift as given; any exception from the lookup or the
		/// setter becomes an error entry.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_CyclicShift", "-")]
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:CYCLic:SHIFt")]
		public void _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationCYCLic_SHIFt(string fullText, int userIndex, int allIndex, string argText, int value)
		{
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				allocations[allIndex-1].CyclicShift = value;

			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}	
		
		/// <summary>
		/// Reads whether mirroring is enabled for one allocation, returned as a Boolean.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_IsMirroringEnabled", "-")]
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:MIRRor?")]
		public Boolean _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationMIRRorQuery(string fullText, int userIndex, int allIndex)
		{
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				return allocations[allIndex-1].IsMirroringEnabled;
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + ex.Message, fullText);
				// On failure the query returns the undefined Boolean value, which a caller cannot
				// tell apart from a real reply without checking the error queue.
				return (Boolean) GetUndefinedValue(typeof(Boolean));
			}
		}
		
		
		/// <summary>
		/// Turns mirroring on or off for one allocation; the value arrives already converted to
		/// Boolean.
		/// </summary>
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:MIRRor")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_IsMirroringEnabled", "-")]
		public void _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationMIRRor(string fullText, int userIndex, int allIndex, string argText, Boolean value)
		{
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				allocations[allIndex-1].IsMirroringEnabled = value;

			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + ex.Message, fullText);
			}
		}	
		
		/// <summary>
		/// Returns the OS setting of one allocation as the quoted name of an OSIndexType member.
		/// </summary>
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:OS?")]
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_OS", "-")]
		[return: ArgDetail("Agilent.SA.Vsa.Lte.OSIndexType, Agilent.SA.Vsa.Lte.Interfaces")]
		public string _SENSe_LTE_PROFile_ULINk_USERPUCCh_ALLocationOSQuery(string fullText, int userIndex, int allIndex)
		{
			try
			{
				var measExt = GetLteMeasExt();
				var user = GetUplinkUser(measExt, userIndex-1, fullText);
				var pucchChan = user.Pucch;
				var allocations = pucchChan.Allocations;
				// Quoting keeps the reply in the same string form as the other enum queries in
				// this group.
				return Quote((allocations[allIndex-1].OS).ToString());
			}
			catch (Exception ex)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + ex.Message, fullText);
			}
			// Reached only after the catch has queued an error; the unquoted "error" marks the
			// failure.
			return "error";
		}
		#endregion
	}
}
