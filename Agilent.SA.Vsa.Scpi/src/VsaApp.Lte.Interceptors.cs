/*
 * Maps LTE SCPI commands onto boolean properties of the LTE measurement extension on the first
 * measurement of the analyzer that GetVsa returns. Each region pairs a query handler, whose header
 * ends in "?", that reads a property with a set handler that assigns the bool the interceptor
 * framework parsed from the argument. The PDCCH allocation auto-detect flag has only a set
 * handler. No state is kept in this class part: every call walks
 * GetVsa().Measurements[0].GetMeasurementExtension<...>() again, so commands may arrive in any
 * order. Exceptions from that chain are caught and logged through InsertSystError with the full
 * command text, and queries then answer with the value from GetUndefinedValue.
 */
namespace Agilent.SA.Vsa.Scpi {
    using System;
    using Agilent.Interceptor.Framework;

    public partial class VsaApp : InterceptorBehavior {

        #region Command :SENSe:LTE:PROFile:PDCCh:ALLocation:AUTO
        /// <summary>
        /// This command can only be written: no query handler for this header is declared here, so
        /// the flag cannot be read back through these handlers. The bracketed [:SENSe] is an
        /// optional header node under SCPI rules, so a header that starts at ":LTE:PROFile:..."
        /// also matches.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:PDCCh:ALLocation:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsPdcchAllocationAutoDetected", "-")]
		public void _SENSe_LTE_PROFile_PDCCh_ALLocation_AUTO(string fullText, string argText, bool value) {
			// The try covers the whole chain. A missing analyzer, an index 0 that has no
			// measurement, an absent LTE extension or a rejected assignment all end up in the same
			// catch and are reported the same way.
			try { 
				// Only index 0 is touched; if there is more than one measurement, the others keep
				// their own setting. The extension is looked up again on each call, so the flag
				// reaches whichever measurement is first at that moment.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPdcchAllocationAutoDetected = value;
			} catch (Exception e) { 
				// The exception is absorbed here and the command completes without throwing. Only
				// the error entry, which carries e.Message and fullText, tells the sender that the
				// setting was not applied.
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}

        /// <summary>
        /// This is the query form of the constant-allocation flag. The trailing "?" separates it
        /// from the setter that follows. It receives only fullText because a query carries no
        /// argument to parse.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:PDCCh:ALLocation:CONSt?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsPdcchAllocationConstant", "-")]
        public bool _SENSe_LTE_PROFile_PDCCh_ALLocation_CONStQuery(string fullText) {
            try { 
                // The live property is read on every call, so a value changed by the setter, or by
                // anything else acting on the extension, shows up on the next query.
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPdcchAllocationConstant;
            } catch (Exception e) {
                // The error is logged before the placeholder value is returned, so the entry
                // already exists when the caller gets its answer.
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The cast succeeds only if GetUndefinedValue hands back a boxed bool for
                // typeof(Boolean). An InvalidCastException raised here is outside the try, so it
                // would propagate out of the handler.
                return (Boolean)GetUndefinedValue(typeof(Boolean));
            }
        }

		/// <summary>
		/// This setter pairs with the query above and, with the auto setter, makes up the PDCCH
		/// allocation group. Each handler writes its own property, and this code does not check one
		/// value against the other.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PDCCh:ALLocation:CONSt")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsPdcchAllocationConstant", "-")]
        public void _SENSe_LTE_PROFile_PDCCh_ALLocation_CONSt(string fullText, string argText, bool value) {
            try { 
				// This uses the same lookup chain as the CONSt? query, so that query reads the
				// same object this line writes.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPdcchAllocationConstant = value;
			} catch (Exception e) { 
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion

        #region Command :SENSe:LTE:PROFile:PDCCh:ENABle
        /// <summary>
        /// Query for IsPdcchEnabled. RelatedCommand records the get_ accessor name here, and the
        /// setter below records set_, so each header is linked to one side of the same property.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:PDCCh:ENABle?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsPdcchEnabled", "-")]
        public bool _SENSe_LTE_PROFile_PDCCh_ENABleQuery(string fullText) {
            try { 
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPdcchEnabled;
            } catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                // The placeholder comes back like a real reading, so a caller can tell the two
                // apart only by checking for a new error entry.
                return (Boolean)GetUndefinedValue(typeof(Boolean));
            }
        }

		/// <summary>
		/// Setter for IsPdcchEnabled. The argument arrives already typed as bool, so converting the
		/// command text to a bool, and any error that conversion raises, happen before this method
		/// runs.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PDCCh:ENABle")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsPdcchEnabled", "-")]
        public void _SENSe_LTE_PROFile_PDCCh_ENABle(string fullText, string argText, bool value) {
            try { 
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPdcchEnabled = value;
			} catch (Exception e) { 
				// The "Failed to set property" prefix separates setter failures from the "Failed
				// to get property" wording the queries use when the error log is read.
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion

        #region Command :SENSe:LTE:PROFile:PHICh:DESPread
        /// <summary>
        /// PHICH despread query. To add another boolean command, copy a pair like this and change
        /// the header, both RelatedCommand accessor names and the property in both bodies. All of
        /// these must agree, or the header drives a different property than the one it documents.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:PHICh:DESPread?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsPhichDespread", "-")]
        public bool _SENSe_LTE_PROFile_PHICh_DESPreadQuery(string fullText) {
            try { 
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPhichDespread;
            } catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Boolean)GetUndefinedValue(typeof(Boolean));
            }
        }

		/// <summary>
		/// Setter for IsPhichDespread; it follows the same pattern as the other setters, and only
		/// the header and the property differ.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PHICh:DESPread")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsPhichDespread", "-")]
        public void _SENSe_LTE_PROFile_PHICh_DESPread(string fullText, string argText, bool value) {
            try { 
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPhichDespread = value;
			} catch (Exception e) { 
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion

        #region Command :SENSe:LTE:PROFile:PHICh:ENABle
        /// <summary>
        /// PHICH enable query. It reads IsPhichEnabled, which is a separate property from the
        /// despread flag handled just above.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:PHICh:ENABle?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsPhichEnabled", "-")]
        public bool _SENSe_LTE_PROFile_PHICh_ENABleQuery(string fullText) {
            try { 
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPhichEnabled;
            } catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Boolean)GetUndefinedValue(typeof(Boolean));
            }
        }

		/// <summary>
		/// Setter for IsPhichEnabled. Nothing in this handler couples it to the despread flag, so
		/// the two PHICH commands can be sent in either order.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:PHICh:ENABle")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsPhichEnabled", "-")]
        public void _SENSe_LTE_PROFile_PHICh_ENABle(string fullText, string argText, bool value) {
            try { 
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPhichEnabled = value;
			} catch (Exception e) { 
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion

        #region Command :SENSe:LTE:ADVanced:RESult:POWer:BOOSt:NORMalize
        /// <summary>
        /// This header sits in the ADVanced:RESult branch rather than under PROFile, yet it targets
        /// the same extension object. Where a command sits in the header tree does not depend on
        /// where its property lives.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:RESult:POWer:BOOSt:NORMalize?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsPowerBoostNormalized", "-")]
        public bool _SENSe_LTE_ADVanced_RESult_POWer_BOOSt_NORMalizeQuery(string fullText) {
            try { 
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPowerBoostNormalized;
            } catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Boolean)GetUndefinedValue(typeof(Boolean));
            }
        }

		/// <summary>
		/// Writes IsPowerBoostNormalized. Like every setter here it returns nothing, so success
		/// shows only as the absence of a new error entry.
		/// </summary>
		[Intercept("[:SENSe]:LTE:ADVanced:RESult:POWer:BOOSt:NORMalize")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsPowerBoostNormalized", "-")]
        public void _SENSe_LTE_ADVanced_RESult_POWer_BOOSt_NORMalize(string fullText, string argText, bool value) {
            try { 
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPowerBoostNormalized = value;
			} catch (Exception e) { 
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion

        #region Command :SENSe:LTE:PROFile:POWer:AUTO
        /// <summary>
        /// Query for IsPowerLevelAutoDetected under PROFile:POWer. The ROUNd pair below reads and
        /// writes a separate property on the same extension.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:POWer:AUTO?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsPowerLevelAutoDetected", "-")]
        public bool _SENSe_LTE_PROFile_POWer_AUTOQuery(string fullText) {
            try { 
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPowerLevelAutoDetected;
            } catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Boolean)GetUndefinedValue(typeof(Boolean));
            }
        }

		/// <summary>
		/// Setter for the power auto-detect flag. The value is assigned directly, with no
		/// comparison to the current value, so when two writes come in a row the last one stands.
		/// </summary>
		[Intercept("[:SENSe]:LTE:PROFile:POWer:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsPowerLevelAutoDetected", "-")]
        public void _SENSe_LTE_PROFile_POWer_AUTO(string fullText, string argText, bool value) {
            try { 
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPowerLevelAutoDetected = value;
			} catch (Exception e) { 
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion

        #region Command :SENSe:LTE:PROFile:POWer:ROUNd
        /// <summary>
        /// Reads IsPowerRoundedToStandard. If the read fails, the error entry holds the get
        /// wording, the exception text and the command as received.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:POWer:ROUNd?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsPowerRoundedToStandard", "-")]
        public bool _SENSe_LTE_PROFile_POWer_ROUNdQuery(string fullText) {
            try { 
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPowerRoundedToStandard;
            } catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Boolean)GetUndefinedValue(typeof(Boolean));
            }
        }

		[Intercept("[:SENSe]:LTE:PROFile:POWer:ROUNd")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsPowerRoundedToStandard", "-")]
        public void _SENSe_LTE_PROFile_POWer_ROUNd(string fullText, string argText, bool value) {
            try { 
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPowerRoundedToStandard = value;
			} catch (Exception e) { 
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion

        #region Command :SENSe:LTE:PROFile:PSCH:ENABle
        /// <summary>
        /// PSCH enable query. Under SCPI header rules the uppercase letters form the short form, so
        /// ":LTE:PROF:PSCH:ENAB?" and ":SENSe:LTE:PROFile:PSCH:ENABle?" both select this handler.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:PSCH:ENABle?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsPschEnabled", "-")]
        public bool _SENSe_LTE_PROFile_PSCH_ENABleQuery(string fullText) {
            try { 
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPschEnabled;
            } catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Boolean)GetUndefinedValue(typeof(Boolean));
            }
        }

		[Intercept("[:SENSe]:LTE:PROFile:PSCH:ENABle")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsPschEnabled", "-")]
        public void _SENSe_LTE_PROFile_PSCH_ENABle(string fullText, string argText, bool value) {
            try { 
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPschEnabled = value;
			} catch (Exception e) { 
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion

        #region Command :SENSe:LTE:DECode:PUCCh:CQIPmi:AUTO
        /// <summary>
        /// The DECode branch holds the information-size auto-detect flags. PUCCH and PUSCH each
        /// have their own CQI/PMI and HARQ-ACK flag, and only PUSCH has an RI flag in this set.
        /// </summary>
        [Intercept("[:SENSe]:LTE:DECode:PUCCh:CQIPmi:AUTO?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsPucchCqiPmiInformationSizeAutoDetected", "-")]
        public bool _SENSe_LTE_DECode_PUCCh_CQIPmi_AUTOQuery(string fullText) {
            try { 
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPucchCqiPmiInformationSizeAutoDetected;
            } catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Boolean)GetUndefinedValue(typeof(Boolean));
            }
        }

		[Intercept("[:SENSe]:LTE:DECode:PUCCh:CQIPmi:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsPucchCqiPmiInformationSizeAutoDetected", "-")]
        public void _SENSe_LTE_DECode_PUCCh_CQIPmi_AUTO(string fullText, string argText, bool value) {
            try { 
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPucchCqiPmiInformationSizeAutoDetected = value;
			} catch (Exception e) { 
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion

        #region Command :SENSe:LTE:DECode:PUCCh:HARQ:AUTO
        /// <summary>
        /// HARQ-ACK information-size query for PUCCH. It is distinct from the PUSCH HARQ:AUTO pair
        /// further down, which reads its own property.
        /// </summary>
        [Intercept("[:SENSe]:LTE:DECode:PUCCh:HARQ:AUTO?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsPucchHarqAckInformationSizeAutoDetected", "-")]
        public bool _SENSe_LTE_DECode_PUCCh_HARQ_AUTOQuery(string fullText) {
            try { 
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPucchHarqAckInformationSizeAutoDetected;
            } catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Boolean)GetUndefinedValue(typeof(Boolean));
            }
        }

		[Intercept("[:SENSe]:LTE:DECode:PUCCh:HARQ:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsPucchHarqAckInformationSizeAutoDetected", "-")]
        public void _SENSe_LTE_DECode_PUCCh_HARQ_AUTO(string fullText, string argText, bool value) {
            try { 
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPucchHarqAckInformationSizeAutoDetected = value;
			} catch (Exception e) { 
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion

        #region Command :SENSe:LTE:DECode:PUSCh:CQIPmi:AUTO
        /// <summary>
        /// PUSCH counterpart of the PUCCH CQI/PMI query above; it reads
        /// IsPuschCqiPmiInformationSizeAutoDetected.
        /// </summary>
        [Intercept("[:SENSe]:LTE:DECode:PUSCh:CQIPmi:AUTO?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsPuschCqiPmiInformationSizeAutoDetected", "-")]
        public bool _SENSe_LTE_DECode_PUSCh_CQIPmi_AUTOQuery(string fullText) {
            try { 
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPuschCqiPmiInformationSizeAutoDetected;
            } catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Boolean)GetUndefinedValue(typeof(Boolean));
            }
        }

		[Intercept("[:SENSe]:LTE:DECode:PUSCh:CQIPmi:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsPuschCqiPmiInformationSizeAutoDetected", "-")]
        public void _SENSe_LTE_DECode_PUSCh_CQIPmi_AUTO(string fullText, string argText, bool value) {
            try { 
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPuschCqiPmiInformationSizeAutoDetected = value;
			} catch (Exception e) { 
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion

        #region Command :SENSe:LTE:FORMat:ULINk:PUSCh:DFTSwap
        /// <summary>
        /// [:FORMat] is optional, so both ":LTE:ULINk:PUSCh:DFTSwap?" and
        /// ":LTE:FORMat:ULINk:PUSCh:DFTSwap?" reach this query. The method name keeps FORMat either
        /// way.
        /// </summary>
        [Intercept("[:SENSe]:LTE[:FORMat]:ULINk:PUSCh:DFTSwap?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsPuschDftSwapEnabled", "-")]
        public bool _SENSe_LTE_FORMat_ULINk_PUSCh_DFTSwapQuery(string fullText) {
            try { 
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPuschDftSwapEnabled;
            } catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Boolean)GetUndefinedValue(typeof(Boolean));
            }
        }

		/// <summary>
		/// Setter for the same DFT swap flag; the optional [:FORMat] node applies to this header as
		/// well.
		/// </summary>
		[Intercept("[:SENSe]:LTE[:FORMat]:ULINk:PUSCh:DFTSwap")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsPuschDftSwapEnabled", "-")]
        public void _SENSe_LTE_FORMat_ULINk_PUSCh_DFTSwap(string fullText, string argText, bool value) {
            try { 
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPuschDftSwapEnabled = value;
			} catch (Exception e) { 
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion

        #region Command :SENSe:LTE:DECode:PUSCh:HARQ:AUTO
        /// <summary>
        /// Query for the PUSCH HARQ-ACK size auto flag. Its header differs from the PUCCH one only
        /// in the PUSCh node.
        /// </summary>
        [Intercept("[:SENSe]:LTE:DECode:PUSCh:HARQ:AUTO?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsPuschHarqAckInformationSizeAutoDetected", "-")]
        public bool _SENSe_LTE_DECode_PUSCh_HARQ_AUTOQuery(string fullText) {
            try { 
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPuschHarqAckInformationSizeAutoDetected;
            } catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Boolean)GetUndefinedValue(typeof(Boolean));
            }
        }

		[Intercept("[:SENSe]:LTE:DECode:PUSCh:HARQ:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsPuschHarqAckInformationSizeAutoDetected", "-")]
        public void _SENSe_LTE_DECode_PUSCh_HARQ_AUTO(string fullText, string argText, bool value) {
            try { 
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPuschHarqAckInformationSizeAutoDetected = value;
			} catch (Exception e) { 
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion

        #region Command :SENSe:LTE:DECode:PUSCh:RI:AUTO
        /// <summary>
        /// RI size auto-detect exists only for PUSCH in this set of commands; this query reads
        /// IsPuschRIInformationSizeAutoDetected.
        /// </summary>
        [Intercept("[:SENSe]:LTE:DECode:PUSCh:RI:AUTO?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsPuschRIInformationSizeAutoDetected", "-")]
        public bool _SENSe_LTE_DECode_PUSCh_RI_AUTOQuery(string fullText) {
            try { 
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPuschRIInformationSizeAutoDetected;
            } catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Boolean)GetUndefinedValue(typeof(Boolean));
            }
        }

		[Intercept("[:SENSe]:LTE:DECode:PUSCh:RI:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsPuschRIInformationSizeAutoDetected", "-")]
        public void _SENSe_LTE_DECode_PUSCh_RI_AUTO(string fullText, string argText, bool value) {
            try { 
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsPuschRIInformationSizeAutoDetected = value;
			} catch (Exception e) { 
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion

        #region Command :SENSe:LTE:PROFile:RB:AUTO
        /// <summary>
        /// RB auto-detect query. The property is named IsRBAutoDetect, without the ending the other
        /// auto flags carry, and the RelatedCommand strings must use that exact name.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:RB:AUTO?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsRBAutoDetect", "-")]
        public bool _SENSe_LTE_PROFile_RB_AUTOQuery(string fullText) {
            try { 
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsRBAutoDetect;
            } catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Boolean)GetUndefinedValue(typeof(Boolean));
            }
        }

		[Intercept("[:SENSe]:LTE:PROFile:RB:AUTO")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsRBAutoDetect", "-")]
        public void _SENSe_LTE_PROFile_RB_AUTO(string fullText, string argText, bool value) {
            try { 
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsRBAutoDetect = value;
			} catch (Exception e) { 
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion

        #region Command :SENSe:LTE:PROFile:RS:ENABle
        /// <summary>
        /// RS enable query under PROFile; it reads IsRSEnabled from the first measurement's
        /// extension.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:RS:ENABle?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsRSEnabled", "-")]
        public bool _SENSe_LTE_PROFile_RS_ENABleQuery(string fullText) {
            try { 
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsRSEnabled;
            } catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Boolean)GetUndefinedValue(typeof(Boolean));
            }
        }

		[Intercept("[:SENSe]:LTE:PROFile:RS:ENABle")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsRSEnabled", "-")]
        public void _SENSe_LTE_PROFile_RS_ENABle(string fullText, string argText, bool value) {
            try { 
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsRSEnabled = value;
			} catch (Exception e) { 
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion

        #region Command :SENSe:LTE:PROFile:SSCH:ENABle
        /// <summary>
        /// SSCH enable query, the counterpart of the PSCH pair above; it reads IsSschEnabled.
        /// </summary>
        [Intercept("[:SENSe]:LTE:PROFile:SSCH:ENABle?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsSschEnabled", "-")]
        public bool _SENSe_LTE_PROFile_SSCH_ENABleQuery(string fullText) {
            try { 
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsSschEnabled;
            } catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Boolean)GetUndefinedValue(typeof(Boolean));
            }
        }

		[Intercept("[:SENSe]:LTE:PROFile:SSCH:ENABle")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsSschEnabled", "-")]
        public void _SENSe_LTE_PROFile_SSCH_ENABle(string fullText, string argText, bool value) {
            try { 
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsSschEnabled = value;
			} catch (Exception e) { 
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion

        #region Command :SENSe:LTE:ADVanced:EVM:TIMing
        /// <summary>
        /// Query under ADVanced:EVM for IsTimingIncludedInEvmMinimization. Like the power-boost
        /// pair, it sits outside PROFile but targets the same extension.
        /// </summary>
        [Intercept("[:SENSe]:LTE:ADVanced:EVM:TIMing?")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.get_IsTimingIncludedInEvmMinimization", "-")]
        public bool _SENSe_LTE_ADVanced_EVM_TIMingQuery(string fullText) {
            try { 
                return GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsTimingIncludedInEvmMinimization;
            } catch (Exception e) {
                InsertSystError(ErrorCodes.UnhandledException, "Failed to get property: " + e.Message, fullText);
                return (Boolean)GetUndefinedValue(typeof(Boolean));
            }
        }

		/// <summary>
		/// This is the last setter in the list. A command added after it needs its own region, both
		/// attributes and the try/catch wrapper to report errors the same way.
		/// </summary>
		[Intercept("[:SENSe]:LTE:ADVanced:EVM:TIMing")]
        [RelatedCommand("Agilent.SA.Vsa.Lte.Interfaces.MeasurementExtension.set_IsTimingIncludedInEvmMinimization", "-")]
        public void _SENSe_LTE_ADVanced_EVM_TIMing(string fullText, string argText, bool value) {
            try { 
				// Assigns the flag on the first measurement's extension. A failure is logged with
				// the setter wording and the method still returns normally.
				GetVsa().Measurements[0].GetMeasurementExtension<Agilent.SA.Vsa.Lte.MeasurementExtension>().IsTimingIncludedInEvmMinimization = value;
			} catch (Exception e) { 
				InsertSystError(ErrorCodes.UnhandledException, "Failed to set property: " + e.Message, fullText);
			}
		}
		#endregion
    }
}
