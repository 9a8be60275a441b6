/*
 * Maps 32 PFX command slots to X-Plane command names and display labels through three parallel
 * arrays, read by index with the MAIN constants. For a constant n, commandID[n] is n + 1 as text,
 * exa320COMMANDS[n] is the name and commandlabels[n] is the label: ATHRnum = 14 gives "15", "ATHR"
 * and "ATHR". A new command must be appended to all three arrays at the same position and given a
 * constant, or the entries stop lining up.
 */
namespace GARRINIX
{
    public partial class MAIN
    {
        //PFX command indexes (PFXcommands.commandID / exa320COMMANDS / commandlabels)
        private const int regularspeedMacthnum = 0;
        private const int globalSwitchnum = 1;
        private const int VMCTLnum = 2;
        private const int VSnum = 3;
        private const int HDG2num = 4;
        private const int super_machnum = 5;
        private const int machnum = 6;
        private const int VNAVnum = 7;
        private const int hdg_trknum = 8;
        private const int NAV1num = 9;
        private const int HDG1num = 10;
        private const int NAV2num = 11;
        private const int ALTnum = 12;
        private const int BCnum = 13;
        private const int ATHRnum = 14;
        private const int APPRnum = 15;
        private const int flch_armnum = 16;
        private const int autobrake_toggle = 17;
        private const int autobrake_downnum = 18;
        private const int autobrake_upnum = 19;
        private const int Namenum = 20;
        private const int flaps_down = 21;
        private const int flaps_up = 22;
        private const int gear_toggle = 23;
        private const int seatbelt_toggle = 24;
        private const int no_smoke_toggle = 25;
        private const int Gspeed_mode_toggle = 26;
        private const int autopilot_ail_man_trim_up_iter_up = 27;
        private const int autopilot_ail_man_trim_up_iter_down = 28;
        private const int autopilot_ail_man_trim_down_iter_up = 29;
        private const int autopilot_ail_man_trim_down_iter_down = 30;
        /// <summary>
        /// ATHR_REFnum = 31 is the last slot; each array holds 32 entries, so indexes run from 0 to
        /// 31.
        /// </summary>
        private const int ATHR_REFnum = 31;

        private const string flaps_up_down = "flaps_up_down";
        /// <summary>
        /// This value is the shared prefix of the four trim command names at indexes 27 to 30.
        /// </summary>
        private const string autoil_trim_cmd = "autopilot_ail_man_trim";

        private const string ET_mode = "ET_mode";
        /// <summary>
        /// 33 follows the last commandID, "32", but ET_mode has no entry in the three arrays.
        /// </summary>
        private const string ET_modenum = "33";
        private const string ET_modeLabel = "ET MODE";
    }

    public static class PFXcommands
    {
        /// <summary>
        /// readonly fixes only the array references; any caller can still reassign the elements.
        /// </summary>
        public static readonly string[] commandID =
        {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16",
            "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32"
        };

        public static readonly string[] exa320COMMANDS =
        {
            "regularspeedMacth", "globalSwitch", "VMCTL", "VS", "HDG2", "super_mach", "mach", "VNAV",
            "hdg_trk", "NAV1", "HDG1", "NAV2", "ALT", "BC", "ATHR", "APPR",
            "flch_arm", "autobrake_toggle", "autobrake_down", "autobrake_up", "Name", "flaps_down", "flaps_up", "gear_toggle",
            "seatbelt_toggle", "no_smoke_toggle", "Gspeed_mode_toggle", "autopilot_ail_man_trim_up_iter_up",
            "autopilot_ail_man_trim_up_iter_down", "autopilot_ail_man_trim_down_iter_up", "autopilot_ail_man_trim_down_iter_down", "ATHR_REF"
        };

        /// <summary>
        /// Labels are upper-case display text; toggles drop the word TOGGLE, so autobrake_toggle
        /// shows as AUTOBRAKE.
        /// </summary>
        public static readonly string[] commandlabels =
        {
            "REGULAR SPEED/MACH", "GLOBAL SWITCH", "VMCTL", "VS", "HDG 2", "SUPER MACH", "MACH", "VNAV",
            "HDG/TRK", "NAV 1", "HDG 1", "NAV 2", "ALT", "BC", "ATHR", "APPR",
            "FLCH ARM", "AUTOBRAKE", "AUTOBRAKE DOWN", "AUTOBRAKE UP", "NAME", "FLAPS DOWN", "FLAPS UP", "GEAR",
            "SEATBELT", "NO SMOKE", "G SPEED MODE", "AIL TRIM UP ITER UP",
            "AIL TRIM UP ITER DOWN", "AIL TRIM DOWN ITER UP", "AIL TRIM DOWN ITER DOWN", "ATHR REF"
        };
    }
}
