/*
 * Remaining trial limits: an end date, a flag for whether launch limiting applies, and a launch
 * count with its maximum.
 */
using System;

namespace WeldaLio.Bo.Core {
    public class TrialInfoLeft {
        public TrialInfoLeft() {}

        public DateTime TrialEndDate { get; set; }
        public bool UseLaunchesLimit { get; set; }
        public int Launches { get; set; }
        public int LaunchesMax { get; set; }
    }
}
