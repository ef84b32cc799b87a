/*
 * Decides whether a property may be changed in the current acquisition state, and records a
 * validation error in the caller's results when the capability's write access forbids it. The
 * single static method first lets an unchanged value through, then tests the state against the
 * write-access flags one rule at a time. It returns at the first rule that permits the change.
 */
using System;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities
{
    internal static class PropertyChangeHelper
    {
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "The null references checked for after filtering.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "The null references checked for after filtering.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "The null references checked for after filtering.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "The null references checked for after filtering.")]
        internal static void CheckCanChangeNow(object caller, string propertyName, AcquisitionStates acquisitionState, object currentValue, object newValue, ICapability capability, ValidationResults results)
        {
            if (caller == null ||
                currentValue == null ||
                newValue == null ||
                capability == null)
            {
                throw new ArgumentNullException();
            }

            // An unchanged value passes in every state, so resending the current value of a
            // capability with WriteAccess.None adds no error.
            if (currentValue.Equals(newValue))
            {
                return;
            }

            // Idle is matched by equality, while Acquiring and Paused below are tested as bit
            // flags, so a state value combining Idle with another flag does not pass this rule.
            if ((acquisitionState == AcquisitionStates.Idle) &&
                ((capability.WriteAccess & WriteAccess.WhenIdle) != 0))
            {
                return;
            }
            if (((acquisitionState & AcquisitionStates.Acquiring) != 0) &&
                ((capability.WriteAccess & WriteAccess.WhenAcquiring) != 0))
            {
                return;
            }
            if (((acquisitionState & AcquisitionStates.Paused) != 0) &&
                ((capability.WriteAccess & WriteAccess.WhenPaused) != 0))
            {
                return;
            }
            // Any bit shared with AnyState permits the change whatever the acquisition state is.
            if ((capability.WriteAccess & WriteAccess.AnyState) != 0)
            {
                return;
            }

            // Results is not in the null check above, so it must be non-null whenever a change is
            // refused.
            results.AddResult(new ValidationResult(
                string.Format(
                  CultureInfo.InvariantCulture,
                  "Cannot change the requested property at this time.  Property : {0}.",
                  propertyName),
                caller.GetType(),
                string.Empty,
                string.Empty,
                null));
        }
    }
}
