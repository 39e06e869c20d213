/*
 * Keeps one device's configuration in memory, in the single static configDateDevice, and finds the
 * folder that stands for the panel. The GSM and PK sections each begin with a header of version
 * fields, followed by settings and arrays. Arrays in these structs are null by default, so they
 * must be sized before any reader indexes them. getPathToDeviceVSPKGSM uses the configured folder
 * before it looks for a real drive.
 */
namespace MELBETEC
{
    using System.Configuration;
    using System.IO;
    using System.Linq;

    internal static class PrjConstants
    {
        // Заголовок секции GSM и секции ПК (* TYPE= ... * MOD_ID= в Load.txt)
        internal struct structHeadGSM
        {
            internal int type, subType, sver, srev, hver, hrev, mod_id;
        }

        internal struct structThermo
        {
            internal int thermMin, thermMax;
        }

        internal struct structThermoU4
        {
            internal int numSens, thermoStabil;
            internal bool isIncrease;
        }

        internal struct structSectionGSM
        {
            internal structHeadGSM headGSM;
            internal uint PROG_ID;
            internal int PRIBOR, UPRAV, POVTOR, PULT_POVTOR;
            internal char[] PAROL, USSD;
            /// <summary>
            /// Indexed [row, field], ten by ten. The reader puts "*" in field 0 of each row, and
            /// that value stays wherever the TEL table has no row for that position.
            /// </summary>
            internal string[,] TEL;
            internal structThermo u1, u2, u3;
            internal structThermoU4 u4;
            internal string[] z0_9;
        }

        internal struct structHeadPK
        {
            internal int TYPE, SUBTYPE, SVER, SREV, HVER, HREV, MOD_ID;
        }

        internal struct structSectionPK
        {
            internal structHeadPK headPK;
            internal byte[] TYPES, MODE, PART;
            /// <summary>
            /// [r, 0] is relay r's mode and [r, 1] its zone mask, filled from relayPK by numRele.
            /// </summary>
            internal byte[,] RELAY;
            internal int D1, D2, D3, D4, D5, E1, E2, logicDOUBLE;
            // LIVE in tenths
            internal int LIVE;
        }

        internal struct structKey
        {
            internal string keyID, tailOfKey, keyLock;
        }

        internal struct structConfNameZone
        {
            internal string textSms;
        }

        internal struct structConfigDateDevice
        {
            internal structSectionGSM sectionGSM;
            internal structSectionPK sectionPK;
            internal structKey[] sectionKey;
            internal structConfNameZone[] sectionConfNameZone;
        }

        /// <summary>
        /// The readers fill this struct in place through ref locals; copying the struct into a
        /// local and editing the copy would leave this field unchanged.
        /// </summary>
        internal static structConfigDateDevice configDateDevice;

        // A folder named by the setting stands in for the panel's drive.
        internal static string pathToPanelDrive = ConfigurationManager.AppSettings["pathToPanelDrive"];

        // The root of the connected panel's drive (volume label MK01) with a trailing separator, or "".
        internal static string getPathToDeviceVSPKGSM()
        {
            // The configured folder is used only if it exists. Trailing separators are trimmed and
            // exactly one is added back, so "panel" and "panel\\" resolve to the same full path
            // ending in one separator.
            if (!string.IsNullOrEmpty(pathToPanelDrive) && Directory.Exists(pathToPanelDrive))
            {
                return Path.GetFullPath(pathToPanelDrive).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            }
            // Drives that are not ready are filtered out before VolumeLabel is read, because their
            // label can't be read.
            DriveInfo drive = DriveInfo.GetDrives().FirstOrDefault(d => d.IsReady && d.VolumeLabel == "MK01");
            // RootDirectory.FullName already ends in a separator, as in "E:\\", so both branches
            // return the same form. An empty string means no panel was found.
            return drive == null ? "" : drive.RootDirectory.FullName;
        }
    }
}
