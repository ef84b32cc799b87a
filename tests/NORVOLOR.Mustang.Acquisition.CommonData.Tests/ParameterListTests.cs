/*
 * Runs the same lookup and printing rules against the detector control and the diagnostic
 * parameter lists. In both, a lookup matches names without regard to case and can also demand a
 * value type. A type mismatch, a missing name, an empty or null name and a duplicate name each
 * raise a different exception. Printing numbers the entries by index and lets each parameter's
 * display name and format string shape its text.
 */
using System;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl;
using NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics;
using Xunit;

namespace NORVOLOR.Mustang.Acquisition.CommonData.Tests
{
    /// <summary>
    /// The detector control and diagnostic parameter lists, which follow the same rules.
    /// </summary>
    public class ParameterListTests
    {
        [Fact]
        public void DetectorControlParameterIsFoundIgnoringCaseAndOfItsType()
        {
            var gain = new DetectorControlParameter<double>("Gain", 2);
            var parameters = new DetectorControlParameters { new DetectorControlParameter<int>("Offset", 5), gain };

            // The name given in capitals still finds the parameter registered as "Gain", and it is
            // the same instance, not a copy.
            Assert.Same(gain, parameters.FindParameter("GAIN"));
            Assert.Same(gain, parameters.FindParameter("gain", typeof(double)));
            // The name matches but the stored value is a double, so asking for int is an
            // invalid-parameter error rather than not-found.
            Assert.Throws<DetectorControlParameterInvalidException>(() => parameters.FindParameter("Gain", typeof(int)));
            Assert.Throws<DetectorControlParameterNotFoundException>(() => parameters.FindParameter("Bias"));
            // An empty name is rejected as a bad argument before any search is made.
            Assert.Throws<ArgumentException>(() => parameters.FindParameter(string.Empty));

            // Adding "gain" next to "Gain" is allowed, because the list does not check names on
            // add.
            parameters.Add(new DetectorControlParameter<double>("gain", 3));
            // Once two names match when case is ignored, the lookup fails with
            // InvalidOperationException rather than picking one of them.
            Assert.Throws<InvalidOperationException>(() => parameters.FindParameter("Gain"));
        }

        [Fact]
        public void DetectorControlParametersPrintAsAList()
        {
            var parameters = new DetectorControlParameters();
            // An empty list prints a fixed sentence instead of an empty string.
            Assert.Equal("No parameters.", parameters.ToString());

            parameters.Add(new DetectorControlParameter<double>("Gain", 2));
            parameters.Add(new DetectorControlParameter<int>("Offset", 5));
            // Each entry is prefixed with its zero-based index, and entries are joined by a comma
            // and a space.
            Assert.Equal("[0] Gain = 2, [1] Offset = 5", parameters.ToString());

            var voltage = new DetectorControlParameter<double>("Voltage", 2.5) { FormatString = "F2" };
            Assert.Equal("Voltage = 2.50", voltage.ToString());
            // With the display name cleared, the parameter prints only its formatted value, 2.50
            // from format F2.
            voltage.DisplayName = null;
            Assert.Equal("2.50", voltage.ToString());
        }

        [Fact]
        public void DiagnosticParameterIsFoundIgnoringCaseAndOfItsType()
        {
            var temperature = new DiagnosticParameter<double>("Temperature", 21.5);
            var parameters = new DiagnosticParameters { new DiagnosticParameter<int>("Fan", 3), temperature };

            Assert.Same(temperature, parameters.FindParameter("TEMPERATURE"));
            Assert.Same(temperature, parameters.FindParameter("temperature", typeof(double)));
            Assert.Throws<DiagnosticParameterInvalidException>(() => parameters.FindParameter("Fan", typeof(double)));
            Assert.Throws<DiagnosticParameterNotFoundException>(() => parameters.FindParameter("Pressure"));
            // A null name is rejected like the empty name in the detector control test.
            Assert.Throws<ArgumentException>(() => parameters.FindParameter(null));

            parameters.Add(new DiagnosticParameter<int>("FAN", 4));
            // "FAN" added beside "Fan" makes a lookup of "fan" ambiguous.
            Assert.Throws<InvalidOperationException>(() => parameters.FindParameter("fan"));
        }

        [Fact]
        public void DiagnosticParametersPrintAsAList()
        {
            var parameters = new DiagnosticParameters();
            Assert.Equal("No parameters.", parameters.ToString());

            parameters.Add(new DiagnosticParameter<double>("Temperature", 21.5));
            parameters.Add(new DiagnosticParameter<int>("Fan", 3) { DisplayName = "Fan speed" });
            // The second entry prints its display name, "Fan speed", instead of its parameter
            // name.
            Assert.Equal("[0] Temperature = 21.5, [1] Fan speed = 3", parameters.ToString());

            var current = new DiagnosticParameter<double>("Current", 0.125) { FormatString = "F1", DisplayName = string.Empty };
            // An empty display name also drops the label. Format F1 gives 0.125 as 0.1.
            Assert.Equal("0.1", current.ToString());
        }
    }
}
