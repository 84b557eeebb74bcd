/*
 * Checks that every frequency-response and jitter call reaches the licence check and is refused
 * with the FRF licence code and the exact LicenceText message. Checks that the library's own
 * argument rules fire before any native call, and that servo parameters survive conversion to the
 * native record and back. Each connected test opens its own connection and closes it in finally.
 * Plant and Servo build fresh fixed inputs on each call. Servo gives every numeric property a
 * distinct value, so a swapped or dropped field in the conversion changes some compared value.
 */
using System;
using System.Reflection;
using System.Text;
using RALNONO.SPiiPlusNET;
using Xunit;

namespace RALNONO.SPiiPlusNET.Tests
{
    public class FrfTests
    {
        const string LicenceText = "Frequency response analysis is not licensed";

        /// <summary>
        /// A refusal counts only when the exception is a RALNONOException carrying both the licence
        /// code and that exact message.
        /// </summary>
        static void AssertRefused(Action job)
        {
            var e = Assert.Throws<RALNONOException>(job);
            Assert.Equal((int)ErrorCodes.ACSC_LICENSE_NONLICENSED_FEATURE_FRF, e.ErrorCode);
            Assert.Equal(LicenceText, e.Message);
        }

        /// <summary>
        /// A three-point response: Real and Imag are parallel arrays with one entry for each of 10,
        /// 100 and 1000 Hz.
        /// </summary>
        static FRD Plant() => new FRD
        {
            Real = new[] { 1.0, 0.5, 0.1 },
            Imag = new[] { 0.0, -0.5, -0.2 },
            FrequencyHz = new[] { 10.0, 100.0, 1000.0 },
        };

        static ServoParameters Servo()
        {
            // FilterRouting is created first so the loop below can fill its properties too.
            var servo = new ServoParameters { FilterRouting = new FilterRouting() };
            // The counter runs on across both objects. The first numeric property gets 1, the next
            // 2 and so on, and the routing properties continue from where servo stopped. Int
            // properties take the current count, and properties of other types are left unset.
            double value = 1;
            foreach (var owner in new object[] { servo, servo.FilterRouting })
                foreach (var p in owner.GetType().GetProperties())
                    if (p.PropertyType == typeof(double)) p.SetValue(owner, value++);
                    else if (p.PropertyType == typeof(int)) p.SetValue(owner, (int)value++);
            return servo;
        }

        [Fact]
        public void RegisterFRFUserRefusesAnyKeyAndGrantsNothing()
        {
            var api = TestController.Open();
            try
            {
                // The key is ASCII with a trailing NUL and the out value is discarded. The FFT
                // call that follows is still refused, which shows registration granted nothing.
                AssertRefused(() => api.RegisterFRFUser(Encoding.ASCII.GetBytes("ANY-KEY\0"), out _));
                AssertRefused(() => api.CalculateFFT(new double[4], new double[4], new double[4]));
            }
            finally { api.CloseComm(); }
        }

        [Fact]
        public void MeasurementJobsReachTheLicenceRefusal()
        {
            var api = TestController.Open();
            try
            {
                // All fields are filled and InRaw and OutRaw have equal lengths, so the library's
                // length rule passes and the refusal must come from the licence check.
                AssertRefused(() => api.FRFMeasure(new FRFInput
                {
                    Axis = 0, LoopType = FRF_LOOP_TYPE.Position, ExcitationType = FRF_EXCITATION_TYPE.ChirpPeriodic,
                    StartFreqHz = 10, EndFreqHz = 1000, FreqPerDec = 20, ExcitationAmplitudePercentIp = 5,
                    NumberOfRepetitions = 2, DurationSec = 1,
                    InRaw = new double[8], OutRaw = new double[8], UserDefinedExcitationSignal = new double[8],
                }));
                AssertRefused(() => api.FRFCrossCouplingMeasure(new FRFCrossCouplingInput
                {
                    Axes = new[] { 0, 1 }, ExcitationAmplitudePercentIp = new[] { 5.0, 5.0 },
                    StartFreqHz = 10, EndFreqHz = 1000, CustomInputName = "IN", CustomOutputName = "OUT",
                }));
                AssertRefused(() => api.FRFCalculateDuration(new FRF_DURATION_CALCULATION_PARAMETERS
                    { StartFreqHz = 10, EndFreqHz = 1000, FreqPerDec = 20 }));
                AssertRefused(() => api.FRFReadServoParameters(Axis.ACSC_AXIS_0));
                AssertRefused(() => api.FRFStop(Axis.ACSC_AXIS_0));
                // A static call without a connection: its own rule reports any refusal as 253.
                Assert.Equal(253, Assert.Throws<RALNONOException>(() => FRFInput.CreateDefault()).ErrorCode);
            }
            finally { api.CloseComm(); }
        }

        [Fact]
        public void JitterAnalysisReachesTheLicenceRefusal()
        {
            var api = TestController.Open();
            try
            {
                // Three band edges with two thresholds is accepted here. Three thresholds for the
                // same edges is rejected in the argument-rule test.
                AssertRefused(() => api.JitterAnalysis(new JitterAnalysisInput
                {
                    Jitter = new[] { 0.1, -0.2, 0.3, -0.1 }, SamplingFrequencyHz = 20000,
                    DesiredFrequencyResolutionHz = 1, FrequencyBandsHz = new[] { 10.0, 100.0, 1000.0 },
                    JitterFrequencyBandsCumulativeAmplitudeRMSthreshold = new[] { 1.0, 2.0 },
                }));
            }
            finally { api.CloseComm(); }
        }

        [Fact]
        public void LoopCalculationsWithServoParametersReachTheLicenceRefusal()
        {
            var api = TestController.Open();
            try
            {
                AssertRefused(() => api.FRFCalculateClosedLoopFRD(Servo(), FRF_LOOP_TYPE.Position, Plant()));
                AssertRefused(() => api.FRFCalculateOpenLoopFRD(Servo(), FRF_LOOP_TYPE.Position, Plant()));
                AssertRefused(() => api.FRFCalculateLoopDataFRD(new FrfCalculateLoopData
                {
                    Plant = Plant(), PlantVelocityToPosition = Plant(), ServoParameters = Servo(),
                    DataType = FRF_DATA_TYPE.ClosedLoop, MeasureLoopType = FRF_LOOP_TYPE.Position,
                    TargetLoopType = FRF_LOOP_TYPE.Velocity,
                }));
                AssertRefused(() => api.FRFCalculateSLVRAT(new FrfCalculateSlvratData
                    { PlantVelocityToPosition = Plant(), StartFrequencyHz = 10, EndFrequencyHz = 100 }));
            }
            finally { api.CloseComm(); }
        }

        [Fact]
        public void LibraryRulesRejectInputBeforeTheNativeCall()
        {
            var api = TestController.Open();
            try
            {
                // A null input fails with ArgumentNullException before any native call.
                Assert.Throws<ArgumentNullException>(() => api.FRFMeasure(null));
                // InRaw of 4 against OutRaw of 3 breaks the equal-length rule.
                Assert.Throws<ArgumentOutOfRangeException>(() => api.FRFMeasure(new FRFInput
                    { InRaw = new double[4], OutRaw = new double[3] }));
                // Thresholds must number one fewer than band edges; three edges with three
                // thresholds is rejected.
                Assert.Throws<ArgumentOutOfRangeException>(() => api.JitterAnalysis(new JitterAnalysisInput
                {
                    Jitter = new double[4], FrequencyBandsHz = new[] { 10.0, 100.0, 1000.0 },
                    JitterFrequencyBandsCumulativeAmplitudeRMSthreshold = new[] { 1.0, 2.0, 3.0 },
                }));
            }
            finally { api.CloseComm(); }
        }

        [Fact]
        public void ServoParametersConvertIntoTheNativeRecordAndBackKeepingEveryValue()
        {
            // Both conversion methods are non-public and static, so they are reached by
            // reflection.
            const BindingFlags Internal = BindingFlags.NonPublic | BindingFlags.Static;
            var servo = Servo();

            // Builds the boxed native record from servo, then reads its nested routing field and
            // converts the record back.
            var record = typeof(SERVO_PARAMETERS).GetMethod("ConvertServoParameters", Internal).Invoke(null, new object[] { servo });
            var routing = typeof(SERVO_PARAMETERS).GetField("FilterRouting", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(record);
            var back = (ServoParameters)typeof(SERVO_PARAMETERS).GetMethod("ConvertSERVO_PARAMETERS", Internal).Invoke(null, new[] { record });

            foreach (var p in typeof(ServoParameters).GetProperties())
            {
                // FilterRouting is an object and not a plain value; the next loop compares it
                // property by property instead.
                if (p.Name == nameof(ServoParameters.FilterRouting)) continue;
                // Each native field must have a property of the same name. Otherwise GetField
                // returns null and GetValue throws.
                Assert.Equal(p.GetValue(servo), typeof(SERVO_PARAMETERS).GetField(p.Name).GetValue(record));
                Assert.Equal(p.GetValue(servo), p.GetValue(back));
            }
            foreach (var p in typeof(FilterRouting).GetProperties())
            {
                Assert.Equal(p.GetValue(servo.FilterRouting), typeof(FILTER_ROUTING).GetField(p.Name).GetValue(routing));
                Assert.Equal(p.GetValue(servo.FilterRouting), p.GetValue(back.FilterRouting));
            }
        }
    }
}
