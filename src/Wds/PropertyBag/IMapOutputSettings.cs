/*
 * Declares map output voltage settings: settable minimum and maximum voltage and pulse width in
 * microseconds, and the read-only present voltage.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
  using System;

  using Microsoft.Practices.EnterpriseLibrary.Validation;

  [CLSCompliant(false)]
  public interface IMapOutputSettings : ISettingsBase<IMapOutputSettings>
  {
    float MaximumVoltage { get; set; }

    float MinimumVoltage { get; set; }

    float PulseWidth_µs { get; set; }

    float Voltage { get; }
  }
}
