/*
 * Checks a proposed FSDConfiguration against the allowed modes, routes and ranges, and against
 * which values may change in the current acquisition state. CheckState first rejects null settings
 * or unset capabilities. It then validates the new configuration's six values with one composite
 * validator. Finally it casts both settings and hands them to CheckCanChangeNow. All findings
 * gather in a single ValidationResults that starts empty rather than from a base check.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.FSD
{
    [DataContract(Namespace = FSDConstants.DataContractNamespace)]
    public class FSDConfigurationCapabilities : StateValidator
    {
        #region Public Properties

        [DataMember]
        public CapabilityList<FSDAcquisitionMode> AcquisitionMode { get; set; }

        [DataMember]
        public CapabilityRange<double> AnalogueLevel { get; set; }

        [DataMember]
        [CLSCompliant(false)]
        public CapabilityRange<ushort> Height { get; set; }

        [DataMember]
        public CapabilityRange<double> PreampBiasVoltage { get; set; }

        [DataMember]
        public CapabilityList<FSDTestRoute> Route { get; set; }

        [DataMember]
        [CLSCompliant(false)]
        public CapabilityRange<ushort> Width { get; set; }

        #endregion

        #region Methods

        internal override ValidationResults CheckState(object currentSettings, object newSettings,
                                                       AcquisitionStates acquisitionState)
        {
            if ((currentSettings == null) || (newSettings == null))
            {
                throw new ArgumentNullException();
            }

            // All six capabilities must be assigned; FSDServerCapabilities creates this object
            // with them unset.
            if (AcquisitionMode == null || AnalogueLevel == null || Height == null || PreampBiasVoltage == null
                || Route == null || Width == null)
            {
                throw new InvalidOperationException("Must initialize capabilities object before calling CheckState.");
            }

            // No base check is called, so the results hold only this method's findings.
            ValidationResults results = new ValidationResults();

            // Value checks run on newSettings before it is confirmed to be an FSDConfiguration.
            // Mode and route are list checks with no range text; the other four append their
            // allowed range.
            new AndCompositeValidator(
                AcquisitionMode.GetPropertyValidator<FSDConfiguration>(nameof(FSDConfiguration.AcquisitionMode), @"Invalid acquisition mode : {0}."),
                GetAnalogueLevelValidator(),
                GetHeightValidator(),
                GetWidthValidator(),
                Route.GetPropertyValidator<FSDConfiguration>(nameof(FSDConfiguration.Route), @"Invalid route : {0}."),
                GetPreampBiasVoltageValidator()
                ).Validate(newSettings, results);

            FSDConfiguration currentConfiguration = currentSettings as FSDConfiguration;
            FSDConfiguration newConfiguration = newSettings as FSDConfiguration;

            // An argument of another type is reported as ArgumentException, whereas unset
            // capabilities above give InvalidOperationException.
            if ((currentConfiguration == null) || (newConfiguration == null))
            {
                throw new ArgumentException();
            }

            CheckCanChangeNow(currentConfiguration, newConfiguration, acquisitionState, results);

            return results;
        }

        /// <summary>
        /// Runs PropertyChangeHelper once per property, passing the current and new values with
        /// that property's capability and the acquisition state, so each refused change adds its
        /// own entry to results. Both configurations must be non-null, which CheckState guarantees
        /// before calling.
        /// </summary>
        private void CheckCanChangeNow(FSDConfiguration oCurrent, FSDConfiguration oNew,
                                       AcquisitionStates acquisitionState,
                                       ValidationResults results)
        {
            PropertyChangeHelper.CheckCanChangeNow(this, nameof(FSDConfiguration.AcquisitionMode), acquisitionState, oCurrent.AcquisitionMode, oNew.AcquisitionMode, AcquisitionMode, results);
            PropertyChangeHelper.CheckCanChangeNow(this, nameof(FSDConfiguration.AnalogueLevel), acquisitionState, oCurrent.AnalogueLevel, oNew.AnalogueLevel, AnalogueLevel, results);
            PropertyChangeHelper.CheckCanChangeNow(this, nameof(FSDConfiguration.Height), acquisitionState, oCurrent.Height, oNew.Height, Height, results);
            PropertyChangeHelper.CheckCanChangeNow(this, nameof(FSDConfiguration.PreampBiasVoltage), acquisitionState, oCurrent.PreampBiasVoltage, oNew.PreampBiasVoltage, PreampBiasVoltage, results);
            PropertyChangeHelper.CheckCanChangeNow(this, nameof(FSDConfiguration.Route), acquisitionState, oCurrent.Route, oNew.Route, Route, results);
            PropertyChangeHelper.CheckCanChangeNow(this, nameof(FSDConfiguration.Width), acquisitionState, oCurrent.Width, oNew.Width, Width, results);
        }

        /// <summary>
        /// Each of these helpers binds one range capability to the matching FSDConfiguration
        /// property. The message is built from the range text when CheckState runs, so it shows the
        /// range assigned at that moment.
        /// </summary>
        private Validator GetAnalogueLevelValidator()
        {
            return AnalogueLevel.GetPropertyValidator<FSDConfiguration>(nameof(FSDConfiguration.AnalogueLevel), @"Invalid analogue test level : {0}.  " + AnalogueLevel.ToValidRangeString());
        }

        private Validator GetHeightValidator()
        {
            return Height.GetPropertyValidator<FSDConfiguration>(nameof(FSDConfiguration.Height), @"Invalid height : {0}.  " + Height.ToValidRangeString());
        }

        private Validator GetWidthValidator()
        {
            return Width.GetPropertyValidator<FSDConfiguration>(nameof(FSDConfiguration.Width), @"Invalid width : {0}.  " + Width.ToValidRangeString());
        }

        private Validator GetPreampBiasVoltageValidator()
        {
            // F3 prints the voltage to three decimals in the message, so 1.23456 appears as 1.235.
            return PreampBiasVoltage.GetPropertyValidator<FSDConfiguration>(nameof(FSDConfiguration.PreampBiasVoltage), @"Invalid preamp bias voltage : {0:F3}.  " + PreampBiasVoltage.ToValidRangeString());
        }
        #endregion
    }
}
