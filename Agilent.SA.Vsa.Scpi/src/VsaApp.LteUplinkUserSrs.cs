/*
 * Maps SCPI commands under [:SENSe]:LTE:PROFile:ULINk:USER:SRS onto properties of the Srs object
 * of one uplink user in the LTE measurement. Each handler finds its target the same way: it passes
 * GetLteMeasExt(), the one-based userIndex minus one, and fullText to GetUplinkUser. It then casts
 * that user's Srs either to Channel, for the sync and coupling flags, or to AllocationBase, for
 * the RB, slot, modulation, boost and name values. Nothing is cached between calls, so every
 * command repeats the lookup against the current measurement. Failures never reach the caller as
 * exceptions: each handler catches them, queues a system error tagged with fullText, and a query
 * falls back to a placeholder return value.
 */
using System;
using System.Runtime;
using Agilent.Interceptor.Framework;

namespace Agilent.SA.Vsa.Scpi
{
	public partial class VsaApp: InterceptorBehavior
	{ 
		#region property
		#region path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:SYNC:AUTO 

		/// <summary>
		/// Reads IsAutoSyncEnabled for one user. The command's user number is one-based and is
		/// shifted to zero-based before the lookup, so user 1 in the command selects index 0 and
		/// user 0 becomes -1.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsAutoSyncEnabled",
			"-")
		]
		/// <summary>
		/// Querying path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:SYNC:AUTO?	
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:SYNC:AUTO?")]
		public bool _SENSe_LTE_PROFile_ULINk_USER_SRS_SYNC_AUTOQuery(string fullText, int userIndex)
		{
			// The try wraps the whole chain: GetLteMeasExt, GetUplinkUser, the cast and the
			// property read. A failure at any of these steps ends in the same catch.
			try
			{
				// If Srs is null, or is not of a type that casts to Channel, this line throws, and
				// the catch reports it instead of letting it propagate.
				return ((Agilent.SA.Vsa.Lte.Channel)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).IsAutoSyncEnabled;
			}
			catch (Exception e)
			{
				// The error carries fullText so the queued entry names the exact command that
				// failed, including its user suffix.
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				// GetUndefinedValue returns an object, which is cast back to bool. The query
				// therefore still answers with a value after queuing the error.
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}

		/// <summary>
		/// Writes IsAutoSyncEnabled on the same Srs object the query above reads, so a successful
		/// set shows up in the next query for the same user number.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsAutoSyncEnabled",
			"-")
		]
		/// <summary>
		/// Setting path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:SYNC:AUTO	Settable Enums: boolToken
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:SYNC:AUTO")]
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_SYNC_AUTO(string fullText, int userIndex, string argText, bool value)
		{
			// The value is not range-checked here. Any rejection must come as an exception from
			// the target's setter, which the catch reports.
			try
			{
				((Agilent.SA.Vsa.Lte.Channel)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).IsAutoSyncEnabled = value;
			}
			catch (Exception e)
			{
				// A failed set returns normally. The only trace of the failure is the queued
				// error, and the property keeps whatever state the setter left it in.
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
				return ;
			}
		}
		#endregion path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:SYNC:AUTO 

		#region path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:SYNC:SLOT 

		/// <summary>
		/// Reads SyncSlot as an int through the same Channel cast used for the auto-sync flag.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.Channel.get_SyncSlot",
			"-")
		]
		/// <summary>
		/// Querying path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:SYNC:SLOT?	
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:SYNC:SLOT?")]
		public int _SENSe_LTE_PROFile_ULINk_USER_SRS_SYNC_SLOTQuery(string fullText, int userIndex)
		{
			try
			{
				return ((Agilent.SA.Vsa.Lte.Channel)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).SyncSlot;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				// On failure the int placeholder from GetUndefinedValue is returned in place of a
				// slot number.
				return (int)GetUndefinedValue(typeof(int));
			}
		}

		/// <summary>
		/// Writes SyncSlot with no bounds check of its own. An out-of-range slot is only reported
		/// if the Channel setter throws.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.Channel.set_SyncSlot",
			"-")
		]
		/// <summary>
		/// Setting path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:SYNC:SLOT	
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:SYNC:SLOT")]
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_SYNC_SLOT(string fullText, int userIndex, string argText, int value)
		{
			try
			{
				((Agilent.SA.Vsa.Lte.Channel)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).SyncSlot = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
				return ;
			}
		}
		#endregion path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:SYNC:SLOT 

		#region path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:RB:STARt 

		/// <summary>
		/// Attribute order here differs from the handlers above, but C# attaches attributes the
		/// same way whatever order they are listed in.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:RB:STARt?")]		 
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsRBStartCoupled", 
			"-")
		]
		/// <summary>
		/// Querying path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:RB:STARt?	
		/// </summary>
		public bool _SENSe_LTE_PROFile_ULINk_USER_SRS_COUPling_RB_STARtQuery(string fullText, int userIndex)
		{


			try
			{
				// Reads the IsRBStartCoupled flag through the Channel view of Srs.
				return ((Agilent.SA.Vsa.Lte.Channel)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).IsRBStartCoupled;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}

		/// <summary>
		/// Sets IsRBStartCoupled. The RB start value itself is handled separately by the RB:STARt
		/// commands through AllocationBase.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:RB:STARt")]		 
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsRBStartCoupled", 
			"-")
		]
		/// <summary>
		/// Setting path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:RB:STARt	
		/// </summary>
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_COUPling_RB_STARt(string fullText, int userIndex, string argText, bool value)
		{

			try
			{
				((Agilent.SA.Vsa.Lte.Channel)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).IsRBStartCoupled = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
				return ;
			}
		}
		#endregion path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:RB:STARt 

		#region path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:RB:END 

		/// <summary>
		/// Reads IsRBEndCoupled, the counterpart of the RB start flag, through the same user
		/// lookup.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:RB:END?")]		 
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsRBEndCoupled", 
			"-")
		]
		/// <summary>
		/// Querying path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:RB:END?	
		/// </summary>
		public bool _SENSe_LTE_PROFile_ULINk_USER_SRS_COUPling_RB_ENDQuery(string fullText, int userIndex)
		{

			try
			{
				return ((Agilent.SA.Vsa.Lte.Channel)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).IsRBEndCoupled;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}

		/// <summary>
		/// Sets IsRBEndCoupled. The RB end value itself is written by the RB:END commands further
		/// down.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:RB:END")]		 
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsRBEndCoupled", 
			"-")
		]
		/// <summary>
		/// Setting path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:RB:END	
		/// </summary>
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_COUPling_RB_END(string fullText, int userIndex, string argText, bool value)
		{
			try
			{
				((Agilent.SA.Vsa.Lte.Channel)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).IsRBEndCoupled = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
				return ;
			}
		}
		#endregion path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:RB:END 

		#region path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:MODulation 

		/// <summary>
		/// Reads IsModTypeCoupled, the flag paired with the MODulation commands that set ModType.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsModTypeCoupled", 
			"-")
		]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:MODulation?")]		 
		/// <summary>
		/// Querying path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:MODulation?	
		/// </summary>
		public bool _SENSe_LTE_PROFile_ULINk_USER_SRS_COUPling_MODulationQuery(string fullText, int userIndex)
		{

			try
			{
				return ((Agilent.SA.Vsa.Lte.Channel)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).IsModTypeCoupled;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}

		/// <summary>
		/// Sets IsModTypeCoupled. It does not touch ModType; that is written only by the MODulation
		/// setter.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:MODulation")]		 
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsModTypeCoupled", 
			"-")
		]
		/// <summary>
		/// Setting path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:MODulation	
		/// </summary>
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_COUPling_MODulation(string fullText, int userIndex, string argText, bool value)
		{
			try
			{
				((Agilent.SA.Vsa.Lte.Channel)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).IsModTypeCoupled = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
				return ;
			}
		}
		#endregion path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:MODulation 

		#region path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:POWer:BOOSt 

		/// <summary>
		/// Reads IsPowerBoostCoupled, the flag paired with the POWer:BOOSt value commands.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsPowerBoostCoupled", 
			"-")
		]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:POWer:BOOSt?")]		 
		/// <summary>
		/// Querying path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:POWer:BOOSt?	
		/// </summary>
		public bool _SENSe_LTE_PROFile_ULINk_USER_SRS_COUPling_POWer_BOOStQuery(string fullText, int userIndex)
		{
			try
			{
				return ((Agilent.SA.Vsa.Lte.Channel)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).IsPowerBoostCoupled;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}

		/// <summary>
		/// Sets IsPowerBoostCoupled, independently of the PowerBoost value.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:POWer:BOOSt")]		 
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsPowerBoostCoupled", 
			"-")
		]
		/// <summary>
		/// Setting path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:POWer:BOOSt	
		/// </summary>
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_COUPling_POWer_BOOSt(string fullText, int userIndex, string argText, bool value)
		{
			try
			{
				((Agilent.SA.Vsa.Lte.Channel)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).IsPowerBoostCoupled = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
				return ;
			}
		}
		#endregion path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:POWer:BOOSt 

		#region path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:DMRS:POWer:BOOSt 

		/// <summary>
		/// Reads IsDmrsPowerBoostCoupled, the flag paired with the DMRS:POWer:BOOSt value commands.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.Channel.get_IsDmrsPowerBoostCoupled", 
			"-")
		]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:DMRS:POWer:BOOSt?")]		 
		/// <summary>
		/// Querying path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:DMRS:POWer:BOOSt?	
		/// </summary>
		public bool _SENSe_LTE_PROFile_ULINk_USER_SRS_COUPling_DMRS_POWer_BOOStQuery(string fullText, int userIndex)
		{
			try
			{
				return ((Agilent.SA.Vsa.Lte.Channel)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).IsDmrsPowerBoostCoupled;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (bool)GetUndefinedValue(typeof(bool));
			}
		}

		/// <summary>
		/// Sets IsDmrsPowerBoostCoupled. Like the other coupling setters, it passes the bool
		/// straight through.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.Channel.set_IsDmrsPowerBoostCoupled", 
			"-")
		]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:DMRS:POWer:BOOSt")]		 
		/// <summary>
		/// Setting path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:DMRS:POWer:BOOSt	
		/// </summary>
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_COUPling_DMRS_POWer_BOOSt(string fullText, int userIndex, string argText, bool value)
		{
			try
			{
				((Agilent.SA.Vsa.Lte.Channel)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).IsDmrsPowerBoostCoupled = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
				return ;
			}
		}
		#endregion path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:COUPling:DMRS:POWer:BOOSt 

		#region path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:RB:STARt 

		/// <summary>
		/// From here on Srs is cast to AllocationBase instead of Channel. For every handler in this
		/// file to succeed, the same Srs object must be castable to both types.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_RBStart", 
			"-")
		]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:RB:STARt?")]		 
		/// <summary>
		/// Querying path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:RB:STARt?	
		/// </summary>
		public int _SENSe_LTE_PROFile_ULINk_USER_SRS_RB_STARtQuery(string fullText, int userIndex)
		{
			try
			{
				// Reads RBStart. A failed AllocationBase cast throws here and becomes the queued
				// error with the int placeholder.
				return ((Agilent.SA.Vsa.Lte.AllocationBase)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).RBStart;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}

		/// <summary>
		/// Writes RBStart. No check against RBEnd is made here; any ordering rule between the two
		/// lives in the target setter.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_RBStart", 
			"-")
		]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:RB:STARt")]		 
		/// <summary>
		/// Setting path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:RB:STARt	
		/// </summary>
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_RB_STARt(string fullText, int userIndex, string argText, int value)
		{
			try
			{
				((Agilent.SA.Vsa.Lte.AllocationBase)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).RBStart = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
				return ;
			}
		}
		#endregion path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:RB:STARt 

		#region path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:RB:END 

		/// <summary>
		/// Reads RBEnd through the AllocationBase view.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_RBEnd", 
			"-")
		]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:RB:END?")]		 
		/// <summary>
		/// Querying path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:RB:END?	
		/// </summary>
		public int _SENSe_LTE_PROFile_ULINk_USER_SRS_RB_ENDQuery(string fullText, int userIndex)
		{
			try
			{
				return ((Agilent.SA.Vsa.Lte.AllocationBase)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).RBEnd;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}

		/// <summary>
		/// Writes RBEnd without comparing it to RBStart.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_RBEnd", 
			"-")
		]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:RB:END")]		 
		/// <summary>
		/// Setting path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:RB:END	
		/// </summary>
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_RB_END(string fullText, int userIndex, string argText, int value)
		{
			try
			{
				((Agilent.SA.Vsa.Lte.AllocationBase)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).RBEnd = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
				return ;
			}
		}
		#endregion path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:RB:END 

		#region path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:SLOT:STARt 

		/// <summary>
		/// Reads SlotStart through the AllocationBase view. This is a different property from the
		/// SyncSlot read through Channel above.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_SlotStart", 
			"-")
		]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:SLOT:STARt?")]		 
		/// <summary>
		/// Querying path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:SLOT:STARt?	
		/// </summary>
		public int _SENSe_LTE_PROFile_ULINk_USER_SRS_SLOT_STARtQuery(string fullText, int userIndex)
		{
			try
			{
				return ((Agilent.SA.Vsa.Lte.AllocationBase)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).SlotStart;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}

		/// <summary>
		/// Writes SlotStart. Like RBStart, it is passed straight to the target setter.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_SlotStart", 
			"-")
		]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:SLOT:STARt")]		 
		/// <summary>
		/// Setting path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:SLOT:STARt	
		/// </summary>
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_SLOT_STARt(string fullText, int userIndex, string argText, int value)
		{
			try
			{
				((Agilent.SA.Vsa.Lte.AllocationBase)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).SlotStart = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
				return ;
			}
		}
		#endregion path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:SLOT:STARt 

		#region path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:SLOT:END 

		/// <summary>
		/// Reads SlotEnd through the AllocationBase view.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_SlotEnd", 
			"-")
		]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:SLOT:END?")]		 
		/// <summary>
		/// Querying path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:SLOT:END?	
		/// </summary>
		public int _SENSe_LTE_PROFile_ULINk_USER_SRS_SLOT_ENDQuery(string fullText, int userIndex)
		{
			try
			{
				return ((Agilent.SA.Vsa.Lte.AllocationBase)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).SlotEnd;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (int)GetUndefinedValue(typeof(int));
			}
		}

		/// <summary>
		/// Writes SlotEnd, with any limit left to the target setter.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_SlotEnd", 
			"-")
		]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:SLOT:END")]		 
		/// <summary>
		/// Setting path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:SLOT:END	
		/// </summary>
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_SLOT_END(string fullText, int userIndex, string argText, int value)
		{
			try
			{
				((Agilent.SA.Vsa.Lte.AllocationBase)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).SlotEnd = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
				return ;
			}
		}
		#endregion path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:SLOT:END 



		#region path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:MODulation 



		/// <summary>
		/// Returns ModType as text rather than as a number. The return ArgDetail names the enum
		/// type so the value can be described as that enum.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:MODulation?")]
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_ModType", 
			"-")
		]
		[return: ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
		/// <summary>
		/// Querying path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:MODulation?	Enum Type: ModulationFormatType
		/// </summary>
		public string _SENSe_LTE_PROFile_ULINk_USER_SRS_MODulationQuery(string fullText, int userIndex)
		{

			try
			{
				// ToString gives the member name for a defined value, or the number for an
				// undefined one, and the result is then passed to Quote.
				return Quote(((Agilent.SA.Vsa.Lte.AllocationBase)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).ModType.ToString());
			}
			catch(Exception e)
			{
				// Unlike the other queries, a failure here returns the literal string "error"
				// instead of a GetUndefinedValue placeholder.
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: "  + e.Message, fullText);
				return "error";
			}
		}

		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:MODulation")]
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_ModType", 
			"-")
		]
		/// <summary>
		/// Setting path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:MODulation	Enum Type: ModulationFormatType
		/// </summary>
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_MODulation(string fullText, int userIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]string value)
		{
			// The argument arrives as raw text. It is parsed into the enum before the measurement
			// is touched, so a bad argument leaves the user's settings unchanged.
			int intval = Int32.MinValue;
			Agilent.SA.Vsa.Lte.ModulationFormatType enval;
			// A bare integer is checked first. For example, an unquoted 2 parses here and is
			// treated as the enum's underlying value. Text that includes quote characters fails
			// this parse and goes to the name path.
			if (Int32.TryParse(value, out intval))
			{
				// Enum.GetName returns null when no member has that numeric value, which is how
				// undefined numbers are caught.
				var enumName = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.ModulationFormatType), intval);
				if (enumName != null)
				{
					// A defined number is still accepted. A Deprecated error is queued, but
					// execution continues and the value is applied below.
					InsertSystError(ErrorCodes.Deprecated, @"Using ints for enum types is not supported.  " + intval + " = " + enumName, fullText);
					enval = (Agilent.SA.Vsa.Lte.ModulationFormatType)intval;
				}
                else
                {
					// An undefined number stops the command here, so nothing is written.
					InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
					return;
                }
			}
			else
			{
				// A non-numeric argument must pass IsQuoted. For example, an unquoted word is
				// rejected with SyntaxError before any enum lookup.
				if (!IsQuoted(value))
				{
					InsertSystError(ErrorCodes.SyntaxError, @"Argument must be enclosed in quotes: " + value, fullText);
					return;
				}
				// The text returned by StripQuotes is matched with ignoreCase set to true, so
				// member names are accepted in any letter case.
				if (!Enum.TryParse(StripQuotes(value), true, out enval))
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}
			// This point is reached only with enval assigned by one of the two parse paths. Only
			// the lookup and the write are guarded by the try.
			try
			{
				((Agilent.SA.Vsa.Lte.AllocationBase)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).ModType = enval;
			}
			catch (Exception e)
			{
				// A failure from the lookup or from the ModType setter is reported, and the method
				// then ends without changing anything further.
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
			}

		}

			 
		#endregion path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:MODulation 

		#region path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:POWer:BOOSt 

		/// <summary>
		/// Reads PowerBoost as a double through the AllocationBase view.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_PowerBoost", 
			"-")
		]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:POWer:BOOSt?")]		 
		/// <summary>
		/// Querying path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:POWer:BOOSt?	
		/// </summary>
		public double _SENSe_LTE_PROFile_ULINk_USER_SRS_POWer_BOOStQuery(string fullText, int userIndex)
		{
			try
			{
				return ((Agilent.SA.Vsa.Lte.AllocationBase)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).PowerBoost;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				// On failure the double placeholder from GetUndefinedValue stands in for the boost
				// value.
				return (double)GetUndefinedValue(typeof(double));
			}
		}

		/// <summary>
		/// Writes PowerBoost unchanged. The IsPowerBoostCoupled flag is not consulted or changed
		/// here.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_PowerBoost", 
			"-")
		]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:POWer:BOOSt")]		 
		/// <summary>
		/// Setting path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:POWer:BOOSt	
		/// </summary>
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_POWer_BOOSt(string fullText, int userIndex, string argText, double value)
		{
			try
			{
				((Agilent.SA.Vsa.Lte.AllocationBase)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).PowerBoost = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
				return ;
			}
		}
		#endregion path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:POWer:BOOSt 

		#region path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:DMRS:POWer:BOOSt 

		/// <summary>
		/// Reads DmrsPowerBoost, a value separate from PowerBoost on the same object.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_DmrsPowerBoost", 
			"-")
		]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:DMRS:POWer:BOOSt?")]		 
		/// <summary>
		/// Querying path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:DMRS:POWer:BOOSt?	
		/// </summary>
		public double _SENSe_LTE_PROFile_ULINk_USER_SRS_DMRS_POWer_BOOStQuery(string fullText, int userIndex)
		{
			try
			{
				return ((Agilent.SA.Vsa.Lte.AllocationBase)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).DmrsPowerBoost;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}

		/// <summary>
		/// Writes DmrsPowerBoost directly, with no check against the DMRS coupling flag.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_DmrsPowerBoost", 
			"-")
		]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:DMRS:POWer:BOOSt")]		 
		/// <summary>
		/// Setting path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:DMRS:POWer:BOOSt	
		/// </summary>
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_DMRS_POWer_BOOSt(string fullText, int userIndex, string argText, double value)
		{
			try
			{
				((Agilent.SA.Vsa.Lte.AllocationBase)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).DmrsPowerBoost = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
				return ;
			}
		}
		#endregion path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:DMRS:POWer:BOOSt 

		#region path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:NAME 

		/// <summary>
		/// Returns Name in quotes, matching the QuotedString format declared by the return
		/// ArgDetail.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_Name", 
			"-")
		]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:NAME?")]		 
		/// <summary>
		/// Querying path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:NAME?	
		/// </summary>
		[return: ArgDetail(Agilent.Interceptor.Framework.ArgDetailFormat.QuotedString)]
		public string _SENSe_LTE_PROFile_ULINk_USER_SRS_NAMEQuery(string fullText, int userIndex)
		{
			try
			{
				return Quote(((Agilent.SA.Vsa.Lte.AllocationBase)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).Name);
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				// On failure, the string placeholder from GetUndefinedValue is returned unquoted,
				// unlike the success path.
				return (string)GetUndefinedValue(typeof(string));
			}
		}

		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:NAME")]		 
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_Name", 
			"-")
		]
		/// <summary>
		/// Setting path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:NAME	
		/// </summary>
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_NAME(string fullText, int userIndex, string argText, [ArgDetail(Agilent.Interceptor.Framework.ArgDetailFormat.QuotedString)]string value)
		{
			try
			{
				// Here the quote check sits inside the try, unlike the enum setters, where parsing
				// happens before it. An unquoted argument queues SyntaxError and leaves Name
				// unchanged.
				if (!IsQuoted(value))
				{
					InsertSystError(ErrorCodes.SyntaxError, "Argument must be surrounded in double quotes", fullText);
					return;
				}
				// The quotes are removed before storing, so Name holds the bare text, and the
				// query adds the quotes back on output.
				value = StripQuotes(value);


				((Agilent.SA.Vsa.Lte.AllocationBase)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).Name = value;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
				return ;
			}
		}
		#endregion path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:NAME 

		#region path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:MODulation:CW1 



		/// <summary>
		/// Same shape as the MODulation query, but it reads CW1ModType instead of ModType.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:MODulation:CW1?")]
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_CW1ModType", 
			"-")
		]
		[return: ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]
		/// <summary>
		/// Querying path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:MODulation:CW1?	Enum Type: ModulationFormatType
		/// </summary>
		public string _SENSe_LTE_PROFile_ULINk_USER_SRS_MODulation_CW1Query(string fullText, int userIndex)
		{

			try
			{
				// The enum is turned into its name with ToString and then passed to Quote, as in
				// the ModType query.
				return Quote(((Agilent.SA.Vsa.Lte.AllocationBase)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).CW1ModType.ToString());
			}
			catch(Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set ~ARGNAME~: "  + e.Message, fullText);
				return "error";
			}
		}

		/// <summary>
		/// Parses its argument exactly as the ModType setter does, with the same error codes, but
		/// writes the result to CW1ModType.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:MODulation:CW1")]
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.set_CW1ModType", 
			"-")
		]
		/// <summary>
		/// Setting path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:MODulation:CW1	Enum Type: ModulationFormatType
		/// </summary>
		public void _SENSe_LTE_PROFile_ULINk_USER_SRS_MODulation_CW1(string fullText, int userIndex, string argText, [ArgDetail("Agilent.SA.Vsa.Lte.ModulationFormatType, Agilent.SA.Vsa.Lte.Interfaces")]string value)
		{
			int intval = Int32.MinValue;
			Agilent.SA.Vsa.Lte.ModulationFormatType enval;
			// A bare numeric argument takes the deprecated path, and the number must still match a
			// defined member.
			if (Int32.TryParse(value, out intval))
			{
				var enumName = Enum.GetName(typeof(Agilent.SA.Vsa.Lte.ModulationFormatType), intval);
				if (enumName != null)
				{
					InsertSystError(ErrorCodes.Deprecated, @"Using ints for enum types is not supported.  " + intval + " = " + enumName, fullText);
					enval = (Agilent.SA.Vsa.Lte.ModulationFormatType)intval;
				}
                else
                {
					InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
					return;
                }
			}
			else
			{
				// Quoted text is required on the name path. For example, an unquoted member name
				// is rejected with SyntaxError.
				if (!IsQuoted(value))
				{
					InsertSystError(ErrorCodes.SyntaxError, @"Argument must be enclosed in quotes: " + value, fullText);
					return;
				}
				// Member names match without regard to case, because ignoreCase is true.
				if (!Enum.TryParse(StripQuotes(value), true, out enval))
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "Invalid value: " + value, fullText);
					return;
				}
			}
			// Only the lookup and the CW1ModType write can throw into this catch, since parsing is
			// finished by this point.
			try
			{
				((Agilent.SA.Vsa.Lte.AllocationBase)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).CW1ModType = enval;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Unable to set value: " + e.Message, fullText);
			}

		}

			 
		#endregion path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:MODulation:CW1 

		#region path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:POWer:BOOSt:CW1 

		/// <summary>
		/// Reads CW1PowerBoost as a double through the AllocationBase view, which is separate from
		/// PowerBoost.
		/// </summary>
		[RelatedCommand(
			"Agilent.SA.Vsa.Lte.Interfaces.AllocationBase.get_CW1PowerBoost", 
			"-")
		]
		[Intercept("[:SENSe]:LTE:PROFile:ULINk:USER:SRS:POWer:BOOSt:CW1?")]		 
		/// <summary>
		/// Querying path [:SENSe]:LTE:PROFile:ULINk:USER:SRS:POWer:BOOSt:CW1?	
		/// </summary>
		public double _SENSe_LTE_PROFile_ULINk_USER_SRS_POWer_BOOSt_CW1Query(string fullText, int userIndex)
		{
			try
			{
				// A lookup, cast or getter failure lands in the catch, which returns the double
				// placeholder.
				return ((Agilent.SA.Vsa.Lte.AllocationBase)  
					GetUplinkUser(GetLteMeasExt(), userIndex-1, fullText).Srs).CW1PowerBoost;
			}
			catch (Exception e)
			{
				InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
				return (double)GetUndefinedValue(typeof(double));
			}
		}
		#endregion path: [:SENSe]:LTE:PROFile:ULINk:USER:SRS:POWer:BOOSt:CW1 

		#endregion property
	}
}
