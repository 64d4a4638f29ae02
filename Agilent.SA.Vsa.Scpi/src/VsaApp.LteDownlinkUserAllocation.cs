/*
 * Handles the SCPI commands for LTE downlink user allocations and uplink user PUCCH allocations on
 * the shared VsaApp class. Each public handler is bound to its command string by an Intercept
 * attribute. It maps the 1-based user and allocation numbers from the command to 0-based
 * collection positions on the measurement extension that GetLteMeasExt returns. It then reads or
 * writes one allocation property, or adds, counts, clears, removes or renames allocations.
 * Failures are queued through InsertSystError instead of being thrown to the caller, and queries
 * return a fallback value after queuing the error.
 */
using System;
using Agilent.SA.Vsa.Lte;
using Agilent.Interceptor.Framework;

namespace Agilent.SA.Vsa.Scpi {
    public partial class VsaApp : InterceptorBehavior {
	/// <summary>
	/// Sets the allocation's ModType. A bare integer that names a defined ModulationFormatType
	/// member is still applied, but a Deprecated error is queued first. A bare integer with no
	/// matching member queues ObjectNotFound and changes nothing. Any other text must be a quoted
	/// member name, which is matched without regard to case.
	/// </summary>
	[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_ModType", "-")]
	[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:MODulation")]	public void _SENSe_LTE_PROFile_DLINk_USER_ALLocationMODulation(string fullText
, int userIndex, int allIndex, string argText, [ArgDetail(typeof(Agilent.SA.Vsa.Lte.ModulationFormatType))] string value)
	{
	    Agilent.SA.Vsa.Lte.ModulationFormatType value_conv;
	    int value_int = int.MinValue;
	    // The integer check runs before the quote check, so an unquoted number never reaches the
	    // SyntaxError branch.
	    if (int.TryParse(value, out value_int))
	    {
		string value_str = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.ModulationFormatType), value_int);
		if (value_str != null)
		{
		   // This error is only a notice: execution falls through to the assignment below, so the
		   // value is still written.
		   InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + value_int + " = " + value_str, fullText);
		   value_conv = (Agilent.SA.Vsa.Lte.ModulationFormatType)value_int;
		}
		else
		{
		   InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
		   return; 
		}
	    }
	    else
	    {
		// Returning here leaves the allocation untouched, so a rejected argument never clears or
		// partly changes the current setting.
		if (!IsQuoted(value)) {
		   InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
		   return;
		}
		if (!Enum.TryParse<Agilent.SA.Vsa.Lte.ModulationFormatType>(StripQuotes(value), true, out value_conv)) {
		   InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
		   return;
		}
	    }
	    // The command's user and allocation numbers are 1-based: USER2:ALLocation3 reads user
	    // position 1 and Allocations[2]. Any exception from the lookup, the index, the cast to
	    // Allocation or the setter lands in the catch.
	    try
	    {
	    ((Agilent.SA.Vsa.Lte.Allocation)GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).Allocations[allIndex - 1]).ModType = value_conv;
	    } catch(Exception e)
      {
        // The exception message is passed on so the error queue shows why the write failed.
        InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
      }
	}

	/// <summary>
	/// Returns the allocation's PowerBoost. If the user or allocation number is out of range, or
	/// the lookup fails, the error is queued and the placeholder from GetUndefinedValue is returned
	/// instead.
	/// </summary>
	[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:POWer:BOOSt?")]
	[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_PowerBoost", "-")]
	public double _SENSe_LTE_PROFile_DLINk_USER_ALLocationPOWer_BOOStQuery(string fullText, int userIndex, int allIndex)
	{
  	    // Lookup and read share one try block, so an index failure and a property failure are
  	    // reported the same way.
  	    try
	    {
	    return ((Agilent.SA.Vsa.Lte.Allocation)GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).Allocations[allIndex - 1]).PowerBoost;
	    }
	    catch(Exception e)
	    {
		InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
		return (double)GetUndefinedValue(typeof(Double));
	    }
	}
	/// <summary>
	/// Writes PowerBoost as given: no range check is made here, so whatever the Allocation setter
	/// accepts or rejects decides the outcome.
	/// </summary>
	[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_PowerBoost", "-")]
	[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:POWer:BOOSt")]	public void _SENSe_LTE_PROFile_DLINk_USER_ALLocationPOWer_BOOSt(string fullText
, int userIndex, int allIndex, string argText, double value)
	{
	    try
	    {
	    ((Agilent.SA.Vsa.Lte.Allocation)GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).Allocations[allIndex - 1]).PowerBoost = value;
	    }
	    catch(Exception e)
	    {
		InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
	    }
	}

	/// <summary>
	/// Returns the CW1 modulation as its enum name in quotes. That quoted form is exactly what the
	/// matching setter accepts, so the query result can be sent straight back.
	/// </summary>
	[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_CW1ModType", "-")]
	[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:MODulation:CW1?")]
	[return: ArgDetail(typeof(ModulationFormatType))]
        public string _SENSe_LTE_PROFile_DLINk_USER_ALLocationMODulation_CW1Query(string fullText, int userIndex, int allIndex)
	{
	    try
	    {
	    return Quote(((Agilent.SA.Vsa.Lte.Allocation)GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).Allocations[allIndex - 1]).CW1ModType.ToString());
	    }
	    catch(Exception e)
	    {
	        // On failure the caller gets the literal string "error" rather than a quoted name, and
	        // the queued entry carries the exception text.
	        InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: "  + e.Message, fullText);
	        return "error";
	    }
	}
	/// <summary>
	/// Uses the same parsing as the ModType setter (deprecated bare integers, quoted
	/// case-insensitive names) but writes CW1ModType.
	/// </summary>
	[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_CW1ModType", "-")]
	[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:MODulation:CW1")]	public void _SENSe_LTE_PROFile_DLINk_USER_ALLocationMODulation_CW1(string fullText
, int userIndex, int allIndex, string argText, [ArgDetail(typeof(Agilent.SA.Vsa.Lte.ModulationFormatType))] string value)
	{
	    Agilent.SA.Vsa.Lte.ModulationFormatType value_conv;
	    int value_int = int.MinValue;
	    if (int.TryParse(value, out value_int))
	    {
		string value_str = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.ModulationFormatType), value_int);
		if (value_str != null)
		{
		   // As in the ModType setter, the deprecation entry is queued and the integer value is
		   // still applied.
		   InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + value_int + " = " + value_str, fullText);
		   value_conv = (Agilent.SA.Vsa.Lte.ModulationFormatType)value_int;
		}
		else
		{
		   InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
		   return; 
		}
	    }
	    else
	    {
		if (!IsQuoted(value)) {
		   InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
		   return;
		}
		// StripQuotes removes the enclosing quotes before parsing; ignoreCase true lets the name
		// match in any letter case.
		if (!Enum.TryParse<Agilent.SA.Vsa.Lte.ModulationFormatType>(StripQuotes(value), true, out value_conv)) {
		   InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
		   return;
		}
	    }
	    try
	    {
	    ((Agilent.SA.Vsa.Lte.Allocation)GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).Allocations[allIndex - 1]).CW1ModType = value_conv;
	    } catch(Exception e)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
      }
	}

	/// <summary>
	/// Reads CW1PowerBoost from the allocation, using the same 1-based indexing and fallback as the
	/// PowerBoost query.
	/// </summary>
	[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:POWer:BOOSt:CW1?")]
	[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_CW1PowerBoost", "-")]
	public double _SENSe_LTE_PROFile_DLINk_USER_ALLocationPOWer_BOOSt_CW1Query(string fullText, int userIndex, int allIndex)
	{
  	    try
	    {
	    return ((Agilent.SA.Vsa.Lte.Allocation)GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).Allocations[allIndex - 1]).CW1PowerBoost;
	    }
	    catch(Exception e)
	    {
		InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
		return (double)GetUndefinedValue(typeof(Double));
	    }
	}
	/// <summary>
	/// Writes CW1PowerBoost directly; only exceptions from lookup or the setter are reported.
	/// </summary>
	[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_CW1PowerBoost", "-")]
	[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:POWer:BOOSt:CW1")]	public void _SENSe_LTE_PROFile_DLINk_USER_ALLocationPOWer_BOOSt_CW1(string fullText
, int userIndex, int allIndex, string argText, double value)
	{
	    try
	    {
	    ((Agilent.SA.Vsa.Lte.Allocation)GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).Allocations[allIndex - 1]).CW1PowerBoost = value;
	    }
	    catch(Exception e)
	    {
		InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
	    }
	}

	/// <summary>
	/// Returns FrameIndex as a quoted FrameNumberType name, matching the argument form the
	/// FrameIndex setter expects.
	/// </summary>
	[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:FRAMe:INDex?")]
	[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_FrameIndex", "-")]
	[return: ArgDetail(typeof(FrameNumberType))]
        public string _SENSe_LTE_PROFile_DLINk_USER_ALLocationFRAMe_INDexQuery(string fullText, int userIndex, int allIndex)
	{
	    try
	    {
	    return Quote(((Agilent.SA.Vsa.Lte.Allocation)GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).Allocations[allIndex - 1]).FrameIndex.ToString());
	    }
	    catch(Exception e)
	    {
	        InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: "  + e.Message, fullText);
	        return "error";
	    }
	}
    
	/// <summary>
	/// Sets FrameIndex from either a deprecated bare integer or a quoted FrameNumberType name,
	/// using the same rules as the modulation setters.
	/// </summary>
	[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_FrameIndex", "-")]
	[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:FRAMe:INDex")]	public void _SENSe_LTE_PROFile_DLINk_USER_ALLocationFRAMe_INDex(string fullText
, int userIndex, int allIndex, string argText, [ArgDetail(typeof(Agilent.SA.Vsa.Lte.FrameNumberType))] string value)
	{
	    Agilent.SA.Vsa.Lte.FrameNumberType value_conv;
	    int value_int = int.MinValue;
	    if (int.TryParse(value, out value_int))
	    {
		string value_str = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.FrameNumberType), value_int);
		if (value_str != null)
		{
		   // The integer path queues the Deprecated entry and then casts, so a defined number
		   // still takes effect.
		   InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + value_int + " = " + value_str, fullText);
		   value_conv = (Agilent.SA.Vsa.Lte.FrameNumberType)value_int;
		}
		else
		{
		   InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
		   return; 
		}
	    }
	    else
	    {
		if (!IsQuoted(value)) {
		   InsertSystError(ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + value, fullText);
		   return;
		}
		// A quoted name that matches no member queues ObjectNotFound and leaves FrameIndex
		// unchanged.
		if (!Enum.TryParse<Agilent.SA.Vsa.Lte.FrameNumberType>(StripQuotes(value), true, out value_conv)) {
		   InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
		   return;
		}
	    }
	    try
	    {
	    ((Agilent.SA.Vsa.Lte.Allocation)GetDownlinkUser(GetLteMeasExt(), userIndex - 1, fullText).Allocations[allIndex - 1]).FrameIndex = value_conv;
	    } catch(Exception e)
      {
        InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
      }
	}

	//Helper method to return what you're looking for
	Allocation GetDownlinkUserAllocation(MeasurementExtension measExt, int userIndex, int allIndex, string fullText)
	{
	    // Takes 0-based indices directly, unlike the handlers, which subtract one themselves. Only
	    // the user index is range-checked here; the allocation index is passed to the collection
	    // unchecked.
	    Allocation alloc = null;
	    // With two users, userIndex 1 passes, while userIndex 2 fails because 2 > 2 is false. Only
	    // the upper bound is tested, so a negative index is not caught here.
	    if (measExt.DownlinkUsers.Count > userIndex)
	    {
		alloc = measExt.DownlinkUsers[userIndex].Allocations[allIndex];
	    }
	    else
	    {
		// The error is queued before returning null, so a caller only has to test for null and
		// need not report the failure again.
		InsertSystError(ErrorCodes.ObjectNotFound, "DownlinkUser index out of range: " + userIndex, fullText);
		return null;
	    }
	    return alloc;
	}

	[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationCollection.Create", "-")]
	[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:ADD")]
	public void LTE_Downlink_User_Alloc_Add(string fullText, string argText, int userIndex)
	{
	    try
	    {
		// The new allocation is created before the name is considered. An unquoted name is
		// therefore ignored without any error, and the allocation still exists with whatever name
		// Create gave it.
		Allocation alloc = GetLteMeasExt().DownlinkUsers[userIndex - 1].Allocations.Create();
		// Both tests must pass for the name to be applied: argText must be non-empty and enclosed
		// in quotes.
		if (argText != "" && IsQuoted(argText)) alloc.Name = StripQuotes(argText);
	    }
	    catch(Exception e)
	    {
		InsertSystError(ErrorCodes.UnhandledException, e.Message ?? "", fullText);
	    }
	}
	[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationCollection.Count", "-")]
	[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:COUNt?")]
	public int LTE_Downlink_User_Alloc_CountQuery(string fullText, int userIndex)
	{
	    try
	    {
		// userIndex is 1-based; an out-of-range user throws into the catch.
		return (GetLteMeasExt().DownlinkUsers[userIndex - 1].Allocations.Count);
	    }
	    catch(Exception e)
	    {
		InsertSystError(ErrorCodes.UnhandledException, e.Message ?? "", fullText);
		// The 0 returned on failure looks the same as a user with no allocations; only the queued
		// error tells the two apart.
		return 0;
	    }
	}
	[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationCollection.Clear", "-")]
	[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:CLEar")]
	public void LTE_Downlink_User_Alloc_Clear(string fullText, int userIndex)
	{
	    try
	    {
		// Clears every allocation of the addressed user. A bad user number is reported through the
		// catch and removes nothing.
		GetLteMeasExt().DownlinkUsers[userIndex - 1].Allocations.Clear();
	    }
	    catch(Exception e)
	    {
		InsertSystError(ErrorCodes.UnhandledException, e.Message ?? "", fullText);
	    }
	}
	[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationCollection.RemoveAt", "-")]
	[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:REMove")]
	public void LTE_Downlink_User_Alloc_Remove(string fullText, string argText, int userIndex)
	{
	    try
	    {
		// Removal accepts three argument forms: a quoted allocation name, an unquoted 0-based
		// position, or no argument to remove the last allocation.
		DownlinkUserCollection users = GetLteMeasExt().DownlinkUsers;

		// Only the upper bound is checked, so userIndex 0 reaches users[-1] and is reported
		// through the catch.
		if (userIndex > users.Count)
		{
		    InsertSystError(ErrorCodes.InvalidIndex, "Invalid user index specified", fullText);
		    return;
		}
		DownlinkUser user = users[userIndex - 1];
		AllocationCollection allocs = user.Allocations;
		// This default serves the no-argument case: with three allocations it is 2, so the last
		// one is removed. With none it is -1, and RemoveAt fails into the catch.
		int index = allocs.Count - 1;
		if (IsQuoted(argText))
		{
		    // Looks up by the unquoted name; a null result is treated as no match.
		    Allocation alloc = allocs[StripQuotes(argText)];
		    if (alloc == null)
		    {
			InsertSystError(ErrorCodes.ObjectNotFound, "Specified allocation name does not exist: " + argText, fullText);
			return;
		    }
		    allocs.Remove(alloc);
		}
		else if (argText.Trim() != "")
		{
		    // The numeric form is 0-based, unlike the 1-based allocation numbers in the other
		    // commands: "1" removes the second allocation.
		    if (Int32.TryParse(argText, out index))
		    {
			allocs.RemoveAt(index);
		    }
		    else
		    {
			// If parsing fails, index has been overwritten, but the early return keeps it from
			// being used.
			InsertSystError(ErrorCodes.SyntaxError, "Valid arguments are a double quoted username to remove, a zero based index (not quoted), or no argument to remove the last item in the collection.", fullText);
			return;
		    }
		}
		else
		{
		    // Reached when argText is empty or only whitespace; it removes the allocation at Count
		    // - 1.
		    allocs.RemoveAt(index);
		}
	    }
	    catch(Exception e)
	    {
		InsertSystError(ErrorCodes.UnhandledException, e.Message ?? "", fullText);
	    }
	}
	#region Name Handling

	/// <summary>
	/// Renames one downlink allocation. The quote check comes first, then the user and allocation
	/// bounds, so a bad name is reported even when the indices are also wrong.
	/// </summary>
	[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Allocation.Name", "-")]
	[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:NAME")]
	public void LteDownlinkUserPucchAllocName(string fullText, int userIndex, int allIndex, [ArgDetail(ArgDetailFormat.QuotedString)] string slotname)
	{
	    try
	    {
		if(!IsQuoted(slotname))
		{
		    InsertSystError(ErrorCodes.SyntaxError, "Slot name argument must enclosed in double quotes", fullText);
		    return;
		}

		DownlinkUserCollection users = GetLteMeasExt().DownlinkUsers;
		// Only the upper bounds are checked: with two allocations, allIndex 3 is rejected and
		// allIndex 2 writes Allocations[1], while 0 goes to users[-1] or Allocations[-1] and ends
		// in the catch.
		if (userIndex > users.Count)
		{
		    InsertSystError(ErrorCodes.InvalidIndex, "Invalid user index specified", fullText);
		    return;
		}

		DownlinkUser user = users[userIndex - 1];
		if (allIndex > user.Allocations.Count)
		{
		    InsertSystError(ErrorCodes.InvalidIndex, "Invalid allocation index specified", fullText);
		    return;
		}
		
		// The stored name has the quotes stripped; the name query adds them back.
		user.Allocations[allIndex - 1].Name = StripQuotes(slotname);
	    }
	    catch(Exception e)
	    {
		InsertSystError(ErrorCodes.UnhandledException, e.Message ?? "", fullText);
	    }
	}
	
	/// <summary>
	/// Returns the allocation's name wrapped by Quote, so it can be passed straight back to the
	/// NAME setter.
	/// </summary>
	[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Allocation.Name", "-")]
	[Intercept("[:SENSe]:LTE:PROFile:DLINk:USER:ALLocation:NAME?")]
	[return: ArgDetail(ArgDetailFormat.QuotedString)]
	public string LteDownlinkUserPucchAllocNameQuery(string fullText, int userIndex, int allIndex)
	{
	    try
	    {
		DownlinkUserCollection users = GetLteMeasExt().DownlinkUsers;
		if (userIndex > users.Count)
		{
		    InsertSystError(ErrorCodes.InvalidIndex, "Invalid user index specified", fullText);
		    // Every failure path here, including the catch, returns an empty string, which a
		    // caller cannot tell apart from an empty name without reading the error queue.
		    return "";
		}

		DownlinkUser user  = users[userIndex - 1];
		if (allIndex > user.Allocations.Count)
		{
		    InsertSystError(ErrorCodes.InvalidIndex, "Invalid allocation index specified", fullText);
		    return "";
		}

		return Quote(user.Allocations[allIndex - 1].Name);
	    }
	    catch(Exception e)
	    {
		InsertSystError(ErrorCodes.UnhandledException, e.Message ?? "", fullText);
		return "";
	    }
	}
	#endregion

	/// <summary>
	/// Works like the downlink helper but reaches into the uplink user's Pucch.Allocations. It
	/// takes 0-based indices and checks only the user's upper bound.
	/// </summary>
	Allocation GetUplinkUserPucchAllocation( MeasurementExtension measExt, int userIndex, int allIndex, string fullText )
	    {
	    Allocation alloc = null;
	    if ( measExt.UplinkUsers.Count > userIndex )
		{
		// The allocation index is passed to the collection unchecked.
		alloc =  measExt.UplinkUsers[userIndex ].Pucch.Allocations[allIndex];
		}
	    else
		{
		InsertSystError( ErrorCodes.ObjectNotFound, "UplinkUser index out of range: " + userIndex, fullText );
		return null;
		}
	    return alloc;
	    }


	/// <summary>
	/// Creates a PUCCH allocation for the 1-based uplink user. As with the downlink add, only a
	/// non-empty quoted argument renames it, and an unquoted one is ignored.
	/// </summary>
	[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationCollection.Create", "-")]
	[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:ADD")]
	public void LTE_Uplink_User_Pucch_Alloc_Add(string fullText, string argText, int userIndex)
	    {
	    try
		{
		Allocation alloc = GetLteMeasExt().UplinkUsers[userIndex - 1].Pucch.Allocations.Create();
		if (argText != "" && IsQuoted(argText)) alloc.Name = StripQuotes(argText);
		}
	    catch(Exception e)
		{
		InsertSystError(ErrorCodes.UnhandledException, e.Message ?? "", fullText);
		}
	    }
	

	/// <summary>
	/// Counts the uplink user's PUCCH allocations; failure returns 0 after queuing the error.
	/// </summary>
	[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationCollection.Count", "-")]
	[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:COUNt?")]
	public int LTE_Uplink_User_Pucch_Alloc_CountQuery(string fullText, int userIndex)
	    {
	    try
		{
		return (GetLteMeasExt().UplinkUsers[userIndex - 1].Pucch.Allocations.Count);
		}
	    catch(Exception e)
		{
		InsertSystError(ErrorCodes.UnhandledException, e.Message ?? "", fullText);
		return 0;
		}
	    }

	/// <summary>
	/// Clears all PUCCH allocations of the addressed uplink user.
	/// </summary>
	[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationCollection.Clear", "-")]
	[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:CLEar")]
	public void LTE_Uplink_User_Pucch_Alloc_Clear(string fullText, int userIndex)
	    {
	    try
		{
		GetLteMeasExt().UplinkUsers[userIndex - 1].Pucch.Allocations.Clear();
		}
	    catch(Exception e)
		{
		InsertSystError(ErrorCodes.UnhandledException, e.Message ?? "", fullText);
		}
	    }

	/// <summary>
	/// Offers the same three removal forms as the downlink remove: a quoted name, a 0-based
	/// unquoted position, or nothing to remove the last PUCCH allocation.
	/// </summary>
	[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.AllocationCollection.RemoveAt", "-")]
	[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:REMove")]
	public void LTE_Uplink_User_Pucch_Alloc_Remove(string fullText, string argText, int userIndex)
	    {
	    try
		{
		UplinkUserCollection users = GetLteMeasExt().UplinkUsers;

		if (userIndex > users.Count)
		    {
		    InsertSystError(ErrorCodes.InvalidIndex, "Invalid user index specified", fullText);
		    return;
		    }
		UplinkUser user = users[userIndex - 1];
		AllocationCollection allocs = user.Pucch.Allocations;
		// This default is used only when no argument is given. With no allocations it is -1, so
		// RemoveAt fails and the catch reports it.
		int index = allocs.Count - 1;
		if (IsQuoted(argText))
		    {
		    Allocation alloc = allocs[StripQuotes(argText)];
		    if (alloc == null)
			{
			InsertSystError(ErrorCodes.ObjectNotFound, "Specified allocation name does not exist: " + argText, fullText);
			return;
			}
		   allocs.Remove(alloc);
		   }
		   else if (argText.Trim() != "")
		   {
		    // The parsed position is passed to RemoveAt without a bounds check; an invalid one is
		    // reported by the catch.
		    if (Int32.TryParse(argText, out index))
			{
			allocs.RemoveAt(index);
			}
		    else
			{
			InsertSystError(ErrorCodes.SyntaxError, "Valid arguments are a double quoted username to remove, a zero based index (not quoted), or no argument to remove the last item in the collection.", fullText);
			return;
			}
		    }
		   else
		   {
		// Removes the last PUCCH allocation, at position Count - 1.
		allocs.RemoveAt(index);
		 }
		}
	    catch(Exception e)
		{
		InsertSystError(ErrorCodes.UnhandledException, e.Message ?? "", fullText);
		}
	    }

	#region Name Handling

	/// <summary>
	/// Renames a PUCCH allocation using the same order of checks as the downlink NAME setter:
	/// quotes first, then the user bound, then the allocation bound, each with a 1-based number.
	/// </summary>
	[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Allocation.Name", "-")]
	[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUCCh:ALLocation:NAME")]
        public void LteUplinkUserPucchAllocName(string fullText, int userIndex, int allIndex, [ArgDetail(ArgDetailFormat.QuotedString)] string slotname)
	    {
	    try
		{
		if(!IsQuoted(slotname))
		    {
		    InsertSystError(ErrorCodes.SyntaxError, "Slot name argument must enclosed in double quotes", fullText);
		    return;
		    }

		UplinkUserCollection users = GetLteMeasExt().UplinkUsers;
		if (userIndex > users.Count)
		    {
		    InsertSystError(ErrorCodes.InvalidIndex, "Invalid user index specified", fullText);
		    return;
		    }

		UplinkUser user = users[userIndex - 1];
		// Only the upper bound is tested; an allocation number of 0 gives position -1 and is
		// reported by the catch.
		if (allIndex > user.Pucch.Allocations.Count)
		    {
		    InsertSystError(ErrorCodes.InvalidIndex, "Invalid allocation index specified", fullText);
		    return;
		    }
		
		// Stores the name without its enclosing quotes.
		user.Pucch.Allocations[allIndex - 1].Name = StripQuotes(slotname);
		}
	    catch(Exception e)
		{
		InsertSystError(ErrorCodes.UnhandledException, e.Message ?? "", fullText);
		}
	    }
	#endregion

    }
}
