/*
 * Handlers for SCPI commands that read and change the PUSCH allocations and SRS settings of LTE
 * uplink users. Each public method is bound to one command pattern by its Intercept attribute;
 * patterns ending in '?' are queries that return a value, and the others are setters. Every
 * handler starts from GetLteMeasExt(), turns the one-based user and allocation numbers from the
 * command into zero-based indices, and reads or writes one property of the allocation or the
 * user's Srs object. Each public handler catches exceptions and reports them through
 * InsertSystError instead of throwing, so a failed query returns a placeholder value rather than
 * propagating an error.
 */
#pragma warning disable 1591

namespace Agilent.SA.Vsa.Scpi
{
	using System;
	using Agilent.Interceptor.Framework;
	using Agilent.SA.Vsa.Lte;
	using System.Collections.Generic;
	using Agilent.SA.Vsa;

	#region Base Interface

	/// <summary>
	///  VsaAppBase
	/// </summary>
	public partial class VsaApp : InterceptorBehavior
	{
		#region LteUplinkUserPuschAllocOS
		/// <summary>
		///  guppa_allocation_os
		/// </summary>

		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_OS", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:OS")]
		public void _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationOS(string fullText, int userIndex, int allIndex, string argText, [ArgDetail(@"Agilent.SA.Vsa.Lte.OSIndexType, Agilent.SA.Vsa.Lte.Interfaces")]string value)
		{
			int resultInt = Int32.MinValue;
			Agilent.SA.Vsa.Lte.OSIndexType result;
			// A bare numeric argument is still accepted. If the number names a defined OSIndexType
			// member, a Deprecated error is queued but the cast value is applied anyway. If the
			// number names no member, nothing is changed.
			if (Int32.TryParse(value, out resultInt))
			{
				string enumName = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.OSIndexType), resultInt);
				if (enumName != null)
				{
					// The Deprecated error does not stop execution, so the caller gets both a
					// queued warning and the new setting.
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + resultInt + @" = " + enumName, fullText);
					result = (Agilent.SA.Vsa.Lte.OSIndexType)resultInt;
				}
				else
				{
					// Returning here leaves the allocation untouched. An undefined number must not
					// be cast into an out-of-range enum value.
					InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
					return;
				}
			}
			else
			{
				// Any non-numeric argument must be wrapped in quotes before it is matched against
				// member names. An unquoted word is a syntax error even if it is a valid name.
				if (!IsQuoted(value))
				{
					InsertSystError(ErrorCodes.SyntaxError, @"Argument must be enclosed in quotes: " + value, fullText);
					return;
				}
				// The ignoreCase flag is true, so the quoted name is matched against OSIndexType
				// members regardless of letter case.
				if (!Enum.TryParse(StripQuotes(value), true, out result))
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}
			// The parse steps above only return early or leave result assigned, so the setter is
			// reached only with a parsed value.
			try
			{
				// userIndex and allIndex come from the command as one-based numbers and are
				// reduced by one here. An out-of-range allocation number surfaces as an exception
				// from the indexer and is reported by the catch below.
				GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].OS = result;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
			}
		}

		/// <summary>
		/// Reads NPucch1 of the addressed allocation, using the same one-based user and allocation
		/// addressing as the OS setter.
		/// </summary>
		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_NPucch1", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:NPUCch1?")]
		public int _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationNPUCch1Query(string fullText, int userIndex, int allIndex)
		{
			try
			{
				return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].NPucch1;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				// On failure the query returns whatever GetUndefinedValue supplies for int, after
				// the error has been queued.
				return (int)GetUndefinedValue(typeof(int));
			}
		}

		/// <summary>
		/// The framework delivers value already parsed as an int, so this setter needs no text
		/// handling of its own.
		/// </summary>
		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_NPucch1", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:NPUCch1")]
		public void _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationNPUCch1(string fullText, int userIndex, int allIndex, string argText, int value)
		{
			try
			{
				GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].NPucch1 = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion
		#region LteUplinkUserPuschAllocFrameIndex
		/// <summary>
		///  guppa_allocation_frameindex
		/// </summary>

		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_FrameIndex", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:FRAMe:INDex?")]
		[return: ArgDetail(@"Agilent.SA.Vsa.Lte.FrameNumberType, Agilent.SA.Vsa.Lte.Interfaces")]
		public string _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationFRAMe_INDexQuery(string fullText, int userIndex, int allIndex)
		{
			// FrameIndex is returned as its enum name wrapped in quotes. This matches the
			// quoted-name form the setter expects.
			try
			{
				return Quote((GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].FrameIndex).ToString());
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: " + e.Message, fullText);
				// The failure result is the literal text error, not a quoted enum name, so a
				// caller can tell it apart from a real frame index.
				return "error";
			}
		}

		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_FrameIndex", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:FRAMe:INDex")]
		public void _SENSe_LTE_PROFile_ULINk_USERPUSCh_ALLocationFRAMe_INDex(string fullText, int userIndex, int allIndex, string argText, [ArgDetail(@"Agilent.SA.Vsa.Lte.FrameNumberType, Agilent.SA.Vsa.Lte.Interfaces")]string value)
		{
			// Parsing follows the same three paths as the OS setter. A defined number is applied
			// with a Deprecated warning, an undefined number is rejected, and otherwise a quoted,
			// case-insensitive name is required.
			int resultInt = Int32.MinValue;
			Agilent.SA.Vsa.Lte.FrameNumberType result;
			if (Int32.TryParse(value, out resultInt))
			{
				string enumName = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.FrameNumberType), resultInt);
				if (enumName != null)
				{
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + resultInt + @" = " + enumName, fullText);
					result = (Agilent.SA.Vsa.Lte.FrameNumberType)resultInt;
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
					InsertSystError(ErrorCodes.SyntaxError, @"Argument must be enclosed in quotes: " + value, fullText);
					return;
				}
				if (!Enum.TryParse(StripQuotes(value), true, out result))
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}
			try
			{
				// The parsed FrameNumberType is written to the allocation selected by the
				// one-based user and allocation numbers.
				GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Pusch.Allocations[allIndex - 1].FrameIndex = result;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
			}
		}
		#endregion
		#region LteUplinkUserPuschAlloc
		/// <summary>
		///  guppa_allocation_app_commands
		/// </summary>

		#region Alloc getter support
		private Allocation GetUplinkUserPuschAllocation(Agilent.SA.Vsa.Lte.MeasurementExtension measExt, int userIndex, int allIndex, string fullText)
		{
			// This helper takes zero-based indices, unlike the command handlers. It returns null
			// after queuing ObjectNotFound when the user index is past the end of UplinkUsers.
			Allocation alloc = null;
			// Only the user index is compared with a count here. The allocation index goes
			// straight to the Allocations indexer. For example, with two users, userIndex 2 fails
			// this test and userIndex 1 passes.
			if (measExt.UplinkUsers.Count > userIndex)
			{
				alloc = measExt.UplinkUsers[userIndex].Pusch.Allocations[allIndex];
			}
			else
			{
				InsertSystError(ErrorCodes.ObjectNotFound, "UplinkUser index out of range: " + userIndex, fullText);
				return null;
			}
			return alloc;
		}
		#endregion
		/// <summary>
		///  AddAlloc
		/// </summary>
		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.AllocationCollection.Create", @"-")]
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:ADD")]
		public void LTE_Uplink_User_Pusch_Alloc_Add(string fullText, string argText, int userIndex)
		{
			try
			{
				// Create adds a new allocation to the user's collection. The user is picked by
				// direct indexing with userIndex - 1, so a bad user number raises an exception
				// that the catch reports.
				var newAlloc = GetLteMeasExt().UplinkUsers[userIndex - 1].Pusch.Allocations.Create();
				// The new allocation is named only when the argument is non-empty and quoted. Any
				// other argument still adds an allocation, but leaves the name as Create set it.
				if (argText != "" && IsQuoted(argText))
				{
					newAlloc.Name = StripQuotes(argText);
				}
			}
			catch (Exception e)
			{
				// e.Message ?? "" keeps the error text from being null when it is passed to
				// InsertSystError.
				InsertSystError(ErrorCodes.UnhandledException, e.Message ?? "", fullText);
			}
		}
		/// <summary>
		///  GetAllocCount
		/// </summary>
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:COUNt?")]
		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.AllocationCollection.Count", @"-")]
		public int LTE_Uplink_User_Pusch_Alloc_CountQuery(string fullText, int userIndex)
		{
			try
			{
				// The count is read fresh on each query. On failure 0 is returned, which looks the
				// same as a user with no allocations.
				return GetLteMeasExt().UplinkUsers[userIndex - 1].Pusch.Allocations.Count;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, e.Message ?? "", fullText);
				return 0;
			}
		}
		/// <summary>
		///  ClearAlloc
		/// </summary>
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:CLEar")]
		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.AllocationCollection.Clear", @"-")]
		public void LTE_Uplink_User_Pusch_Alloc_Clear(string fullText, int userIndex)
		{
			try
			{
				// Clear empties the allocation list of the one addressed user only; other users
				// keep their allocations.
				GetLteMeasExt().UplinkUsers[userIndex - 1].Pusch.Allocations.Clear();
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, e.Message ?? "", fullText);
			}
		}
		/// <summary>
		///  RemoveAlloc
		/// </summary>
		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.AllocationCollection.RemoveAt", @"-")]
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:REMove")]
		public void LTE_Uplink_User_Pusch_Alloc_Remove(string fullText, string argText, int userIndex)
		{
			try
			{
				UplinkUserCollection users = GetLteMeasExt().UplinkUsers;
				// Only the upper bound of the one-based user number is checked. For example, with
				// 2 users, index 3 queues InvalidIndex and returns.
				if (userIndex > users.Count)
				{
					InsertSystError(ErrorCodes.InvalidIndex, "Invalid user index specified", fullText);
					return;
				}
				var user = users[userIndex - 1];
				var allocs = user.Pusch.Allocations;
				// This default targets the last allocation and is used when no argument is given.
				// With three allocations it is 2.
				int index = allocs.Count - 1;
				// Three argument forms are handled. For allocations named A, B and C: REMove "B"
				// removes B by name, REMove 0 removes A by zero-based position, and REMove with no
				// argument removes C. The bare number here is zero-based, unlike the one-based
				// user and allocation numbers used elsewhere.
				if (IsQuoted(argText))
				{
					Allocation alloc = allocs[StripQuotes(argText)];
					// The name lookup is treated as returning null for an unknown name, which is
					// reported as ObjectNotFound without removing anything.
					if (alloc == null)
					{
						InsertSystError(ErrorCodes.ObjectNotFound, "Specified allocation name does not exist: " + argText, fullText);
						return;
					}
					allocs.Remove(alloc);
				}
				else
				{
					if (argText.Trim() != "")
					{
						// A successful TryParse overwrites the default last-item index with the
						// caller's zero-based position.
						if (int.TryParse(argText, out index))
						{
							allocs.RemoveAt(index);
						}
						else
						{
							// Text that is neither quoted nor an integer is rejected with a
							// message listing the accepted forms.
							InsertSystError(ErrorCodes.SyntaxError, "Valid arguments are a double quoted username to remove, a zero based index (not quoted), or no argument to remove the last item in the collection.", fullText);
							return;
						}
					}
					else
					{
						// An empty or whitespace-only argument removes the last allocation, using
						// the index computed before branching.
						allocs.RemoveAt(index);
					}
				}
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, e.Message ?? "", fullText);
			}
		}


		/// <summary>
		/// UplinkUser / Pusch / Allocation / Name
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.Allocation.Name", "-")]
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:NAME")]
		public void LteUplinkUserPuschAllocName(string fullText,
			 int userIndex,
			 int allIndex,
			 [ArgDetail(ArgDetailFormat.String)] string slotname)
		{
			try
			{
				// The quote check runs before any lookup, so a badly formed name never touches the
				// measurement.
				if (!IsQuoted(slotname))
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
				var user = users[userIndex - 1];
				// The allocation number is one-based, so a value equal to Count is valid and Count
				// + 1 is rejected. For example, with 3 allocations, 3 passes and 4 fails.
				if (allIndex > user.Pusch.Allocations.Count)
				{
					InsertSystError(ErrorCodes.InvalidIndex, "Invalid allocation index specified", fullText);
					return;
				}
				// The stored name has its quotes removed; the query below adds them back.
				user.Pusch.Allocations[allIndex - 1].Name = StripQuotes(slotname);
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, e.Message ?? "", fullText);
			}
		}

		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.Allocation.Name", "-")]
		[Intercept(@"[:SENSe]:LTE:PROFile:ULINk:USER:PUSCh:ALLocation:NAME?")]
		[return: ArgDetail(ArgDetailFormat.String)]
		public string LteUplinkUserPuschAllocNameQuery(string fullText,
				int userIndex,
				int allIndex)
		{
			try
			{
				UplinkUserCollection users = GetLteMeasExt().UplinkUsers;
				if (userIndex > users.Count)
				{
					InsertSystError(ErrorCodes.InvalidIndex, "Invalid user index specified", fullText);
					return "";
				}
				var user = users[userIndex - 1];
				if (allIndex > user.Pusch.Allocations.Count)
				{
					InsertSystError(ErrorCodes.InvalidIndex, "Invalid allocation index specified", fullText);
					return "";
				}
				// The name is returned in quotes. The failure paths return an empty unquoted
				// string instead.
				return Quote(user.Pusch.Allocations[allIndex - 1].Name);
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, e.Message ?? "", fullText);
				return "";
			}
		}
		#endregion
		#region LteUplinkUserSrsBandwidth
		/// <summary>
		///  guso_srs_bandwidth_cmd
		/// </summary>

		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.Srs.get_BW", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:BANDwidth?")]
		public int _SENSe_LTE_PROFile_ULINk_USER_SRS_BANDwidthQuery(string fullText, int userIndex)
		{
			try
			{
				// Each SRS query reads one integer property of the user's Srs object. On any
				// failure it returns the undefined int value after queuing an error.
				return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.BW;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}



		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.Srs.set_BW", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:BANDwidth")]
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_BANDwidth(string fullText, int userIndex, string argText, int value)
		{
			try
			{
				// The framework has already parsed value as an int. Range checking, if any, is
				// left to the Srs property setter, whose exceptions the catch reports.
				GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.BW = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion
		#region LteUplinkUserSrsBandwidthConfig
		/// <summary>
		///  guso_srs_bandwidthconfig_cmd
		/// </summary>

		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.Srs.get_BWConfig", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:BANDwidth:CONFig?")]
		public int _SENSe_LTE_PROFile_ULINk_USER_SRS_BANDwidth_CONFigQuery(string fullText, int userIndex)
		{
			try
			{
				return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.BWConfig;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}



		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.Srs.set_BWConfig", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:BANDwidth:CONFig")]
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_BANDwidth_CONFig(string fullText, int userIndex, string argText, int value)
		{
			try
			{
				// Same pattern as the bandwidth setter, writing BWConfig of the user's Srs.
				GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.BWConfig = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion
		#region LteUplinkUserSrsBandwidthHopping
		/// <summary>
		///  guso_srs_bandwidthhop_cmd
		/// </summary>

		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.Srs.get_HoppingBW", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:BANDwidth:HOP?")]
		public int _SENSe_LTE_PROFile_ULINk_USER_SRS_BANDwidth_HOPQuery(string fullText, int userIndex)
		{
			try
			{
				return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.HoppingBW;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}



		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.Srs.set_HoppingBW", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:BANDwidth:HOP")]
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_BANDwidth_HOP(string fullText, int userIndex, string argText, int value)
		{
			try
			{
				// Writes HoppingBW on the same Srs object that the BANDwidth:HOP query reads.
				GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.HoppingBW = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion
		#region LteUplinkUserSrsSubCarrierOffset
		/// <summary>
		///  guso_srs_subcarrieroffset_cmd
		/// </summary>

		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.Srs.get_SubcarrierOffset", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:SCARrier:OFFSet?")]
		public int _SENSe_LTE_PROFile_ULINk_USER_SRS_SCARrier_OFFSetQuery(string fullText, int userIndex)
		{
			try
			{
				return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.SubcarrierOffset;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}



		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.Srs.set_SubcarrierOffset", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:SCARrier:OFFSet")]
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_SCARrier_OFFSet(string fullText, int userIndex, string argText, int value)
		{
			try
			{
				// Writes SubcarrierOffset; a rejected value shows up only as a queued
				// UnhandledException error.
				GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.SubcarrierOffset = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion
		#region LteUplinkUserSrsNrrc
		/// <summary>
		///  guso_srs_nrrc_cmd
		/// </summary>

		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.Srs.get_NRrc", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:NRRC?")]
		public int _SENSe_LTE_PROFile_ULINk_USER_SRS_NRRCQuery(string fullText, int userIndex)
		{
			try
			{
				return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.NRrc;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}



		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.Srs.set_NRrc", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:NRRC")]
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_NRRC(string fullText, int userIndex, string argText, int value)
		{
			try
			{
				// Writes NRrc through the same user lookup as the other SRS setters.
				GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.NRrc = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion
		#region LteUplinkUserSrsSframeConfig
		/// <summary>
		///  guso_srs_sframeconfig_cmd
		/// </summary>

		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.Srs.get_SubframeConfig", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:SFRame:CONFig?")]
		public int _SENSe_LTE_PROFile_ULINk_USER_SRS_SFRame_CONFigQuery(string fullText, int userIndex)
		{
			try
			{
				return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.SubframeConfig;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}



		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.Srs.set_SubframeConfig", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:SFRame:CONFig")]
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_SFRame_CONFig(string fullText, int userIndex, string argText, int value)
		{
			try
			{
				// Writes SubframeConfig of the addressed user's Srs.
				GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.SubframeConfig = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion
		#region LteUplinkUserSrsConfigIndex
		/// <summary>
		///  guso_srs_configindex_cmd
		/// </summary>

		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.Srs.get_ConfigIndex", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:CONFig:INDex?")]
		public int _SENSe_LTE_PROFile_ULINk_USER_SRS_CONFig_INDexQuery(string fullText, int userIndex)
		{
			try
			{
				return GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.ConfigIndex;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}



		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.Srs.set_ConfigIndex", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:CONFig:INDex")]
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_CONFig_INDex(string fullText, int userIndex, string argText, int value)
		{
			try
			{
				// Writes ConfigIndex of the addressed user's Srs.
				GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs.ConfigIndex = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion
		#region LteUplinkUserSrsState
		/// <summary>
		///  guso_srs_state_cmd
		/// </summary>

		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.Channel.get_Active", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:ACTive?")]
		public bool _SENSe_LTE_PROFile_ULINk_USER_SRS_ACTiveQuery(string fullText, int userIndex)
		{
			try
			{
				// Active is reached through a cast of Srs to Channel. If the object is not a
				// Channel, the cast throws InvalidCastException, which the catch reports like any
				// other failure.
				return ((Channel)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).Active;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				// A failed Active query returns the undefined value for bool after queuing the
				// error.
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}



		/// <summary>
		/// The setter uses the same Channel cast as the query, so both read and write the same
		/// Active flag.
		/// </summary>
		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.Channel.set_Active", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:ACTive")]
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_ACTive(string fullText, int userIndex, string argText, bool value)
		{
			try
			{
				((Channel)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).Active = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion
		#region LteUplinkUserSrsInclude
		/// <summary>
		///  guso_srs_include_cmd
		/// </summary>

		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.Channel.get_Include", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:INCLude?")]
		public bool _SENSe_LTE_PROFile_ULINk_USER_SRS_INCLudeQuery(string fullText, int userIndex)
		{
			try
			{
				// Include is also read through the Channel cast, separately from Active.
				return ((Channel)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).Include;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}



		/// <summary>
		/// Writes Include through the Channel cast; the value arrives already parsed as a bool.
		/// </summary>
		[RelatedCommand(@"Agilent.SA.Vsa.Lte.Interfaces.Channel.set_Include", @"-")]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:INCLude")]
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_INCLude(string fullText, int userIndex, string argText, bool value)
		{
			try
			{
				((Channel)GetUplinkUser(GetLteMeasExt(), userIndex - 1, fullText).Srs).Include = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion
	}
	#endregion
}
#pragma warning restore 1591
