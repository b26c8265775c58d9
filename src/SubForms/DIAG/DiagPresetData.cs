/*
 * Holds a fixed table of diagnostic presets. Each row is a DiagPreset built from a hexadecimal
 * identifier, a display name, a unit, an endianness, a value type and five numeric values written
 * as strings. The table is built once, when the static class is initialized, and is handed out by
 * reference through GetPresetDataList. DiagPresetList reads that list both to index into it and to
 * scan it. Many identifiers appear on more than one row, and those rows differ only in their other
 * arguments, so an identifier alone does not pick out a single entry.
 */
using CanEditor.Src.Config;
using System.Collections.Generic;
using System.Linq;

namespace CanEditor.Src.SubForms.DIAG
{
    /// <summary>
    /// Static and internal, so there is one shared table for the whole program, visible only inside
    /// this assembly.
    /// </summary>
    internal static class DiagPresetData
    {
        /// <summary>
        /// Returns the stored list itself, not a copy. Any Add, Remove or element replacement made
        /// by one caller therefore changes what every later caller sees, including GetPreset and
        /// SearchIdx in DiagPresetList. Positions are zero-based, but the trailing markers on the
        /// rows count from 1. For example, GetPreset(0) yields the Calculated LOAD Value row marked
        /// 1, and GetPreset(99) yields the last row, marked 100.
        /// </summary>
        public static List<DiagPreset> GetPresetDataList()
        {
            return PresetData;
        }

        /// <summary>
        /// Row order is part of the contract, because DiagPresetList uses a row's position as its
        /// preset number. Inserting, removing or reordering a row shifts the number of every row
        /// after it. Every row uses Motorola_Big, and only the rows marked 13, 46, 47, 98 and 100
        /// use Signed. Rows that share an identifier keep the same first numeric string and step
        /// the next two. The 0xB3 group uses 1–2, 3–4, 5–6, 7–8 and 9–10, while the 0xB4 group
        /// repeats one value in both, 1–1 through 5–5. The 0xBB and 0xBC groups match position by
        /// position in every numeric string and differ only in identifier and name.
        /// </summary>
        private static List<DiagPreset> PresetData = new List<DiagPreset>()
        {
            new DiagPreset(0x04, "Calculated LOAD Value", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "1", "0", "0", "0.392157", "0"),//1
            new DiagPreset(0x0C, "Engine RPM", "rpm", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "2", "0", "1", "0.25", "0"),//2
            new DiagPreset(0x0D, "Vehicle Speed Sensor", "km/h", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "1", "0", "0", "1", "0"),//3
            new DiagPreset(0x30, "Number of warm-ups since DTCs cleared", "cycle", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "1", "0", "0", "1", "0"),//4
            new DiagPreset(0x31, "Distance traveled since DTCs cleared", "km", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "2", "0", "1", "1", "0"),//5
            new DiagPreset(0x42, "Control module voltage", "V", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "2", "0", "1", "0.001", "0"),//6
            new DiagPreset(0x46, "Ambient Air Temperature", "celsius", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "1", "0", "0", "1", "-40"),//7
            new DiagPreset(0x5B, "Hybrid Battery Pack Remaining Charge", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "1", "0", "0", "0.392157", "0"),//8
            new DiagPreset(0x61, "Driver's Demand Engine - Percent Torque", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "1", "0", "0", "1", "-125"),//9
            new DiagPreset(0x62, "Actual Engine - Percent Torque", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "1", "0", "0", "1", "-125"),//10
            new DiagPreset(0x63, "Engine Reference Torque", "Nm", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "2", "0", "1", "1", "0"),//11
            new DiagPreset(0x9A, "Hybrid/EV Battery System Voltage", "V", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "6", "2", "3", "0.015625", "0"),//12
            new DiagPreset(0x9A, "Hybrid/EV Battery System Current", "A", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Signed, "6", "4", "5", "0.1", "0"),//13
            new DiagPreset(0xA6, "Vehicle Odometer Reading", "km", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "4", "0", "3", "0.1", "0"),//14
            new DiagPreset(0xAA, "Maximum Current Vehicle Speed Limit", "km/h", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "1", "0", "0", "1", "0"),//15
            new DiagPreset(0xB2, "Traction Battery Pack State of Health", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "1", "0", "0", "0.392157", "0"),//16
            new DiagPreset(0xB3, "HVESS Actual charge rate", "kW", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "1", "2", "0.05", "0"),//17
            new DiagPreset(0xB3, "HVESPA Actual charge rate", "kW", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "3", "4", "0.05", "0"),//18
            new DiagPreset(0xB3, "HVESPB Actual charge rate", "kW", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "5", "6", "0.05", "0"),//19
            new DiagPreset(0xB3, "HVESPC Actual charge rate", "kW", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "7", "8", "0.05", "0"),//20
            new DiagPreset(0xB3, "HVESPD Actual charge rate", "kW", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "9", "10", "0.05", "0"),//21
            new DiagPreset(0xB4, "HVESS Temperature", "celsius", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "10", "1", "1", "1", "-40"),//22
            new DiagPreset(0xB4, "HVESPA Temperature", "celsius", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "10", "2", "2", "1", "-40"),//23
            new DiagPreset(0xB4, "HVESPB Temperature", "celsius", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "10", "3", "3", "1", "-40"),//24
            new DiagPreset(0xB4, "HVESPC Temperature", "celsius", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "10", "4", "4", "1", "-40"),//25
            new DiagPreset(0xB4, "HVESPD Temperature", "celsius", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "10", "5", "5", "1", "-40"),//26
            new DiagPreset(0xB5, "HVESS Current", "A", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "1", "2", "0.05", "-1600"),//27
            new DiagPreset(0xB5, "HVESPA Current", "A", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "3", "4", "0.05", "-1600"),//28
            new DiagPreset(0xB5, "HVESPB Current", "A", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "5", "6", "0.05", "-1600"),//29
            new DiagPreset(0xB5, "HVESPC Current", "A", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "7", "8", "0.05", "-1600"),//30
            new DiagPreset(0xB5, "HVESPD Current", "A", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "9", "10", "0.05", "-1600"),//31
            new DiagPreset(0xB6, "HVESS Voltage Level", "V", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "1", "2", "0.05", "0"),//32
            new DiagPreset(0xB6, "HVESPA Voltage Level", "V", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "3", "4", "0.05", "0"),//33
            new DiagPreset(0xB6, "HVESPB Voltage Level", "V", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "5", "6", "0.05", "0"),//34
            new DiagPreset(0xB6, "HVESPC Voltage Level", "V", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "7", "8", "0.05", "0"),//35
            new DiagPreset(0xB6, "HVESPD Voltage Level", "V", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "9", "10", "0.05", "0"),//36
            new DiagPreset(0xB7, "Hybrid/EV Battery Min Cell Temperature", "celsius", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "6", "1", "1", "1", "-40"),//37
            new DiagPreset(0xB7, "Hybrid/EV Battery Max Cell Temperature", "celsius", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "6", "2", "2", "1", "-40"),//38
            new DiagPreset(0xB7, "HEV Battery Temp. (ave. cell temp.)", "celsius", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "6", "3", "3", "1", "-40"),//39
            new DiagPreset(0xB7, "Hybrid/EV Battery Bus Bar Temperature", "celsius", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "6", "4", "4", "1", "-40"),//40
            new DiagPreset(0xB7, "Hybrid/EV Battery Coolant Temperature", "celsius", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "6", "5", "5", "1", "-40"),//41
            new DiagPreset(0xB8, "HEV Battery Time Since Last Balance", "min", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "2", "0", "1", "1", "0"),//42
            new DiagPreset(0xB9, "Hybrid/EV Battery Min Cell Voltage", "V", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "4", "0", "1", "0.001", "0"),//43
            new DiagPreset(0xB9, "Hybrid/EV Battery Max Cell Voltage", "V", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "4", "2", "3", "0.001", "0"),//44
            new DiagPreset(0xBA, "HEV Batt. Cont. Rated Power Available", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "5", "0", "0", "0.392157", "0"),//45
            new DiagPreset(0xBA, "HEV Batt. Cont. Charge Current Limit", "A", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Signed, "5", "1", "2", "0.1", "0"),//46
            new DiagPreset(0xBA, "HEV Batt. Cont. Discharge Current Limit", "A", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Signed, "5", "3", "4", "0.1", "0"),//47
            new DiagPreset(0xBB, "Cumulative energy into HVESS", "kWh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "37", "1", "4", "1", "0"),//48
            new DiagPreset(0xBB, "Cumulative energy into HVESPA", "kWh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "37", "5", "8", "1", "0"),//49
            new DiagPreset(0xBB, "Cumulative energy into HVESPB", "kWh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "37", "9", "12", "1", "0"),//50
            new DiagPreset(0xBB, "Cumulative energy into HVESPC", "kWh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "37", "13", "16", "1", "0"),//51
            new DiagPreset(0xBB, "Cumulative energy into HVESPD", "kWh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "37", "17", "20", "1", "0"),//52
            new DiagPreset(0xBC, "Cumulative energy from HVESS", "kWh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "37", "1", "4", "1", "0"),//53
            new DiagPreset(0xBC, "Cumulative energy from HVESPA", "kWh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "37", "5", "8", "1", "0"),//54
            new DiagPreset(0xBC, "Cumulative energy from HVESPB", "kWh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "37", "9", "12", "1", "0"),//55
            new DiagPreset(0xBC, "Cumulative energy from HVESPC", "kWh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "37", "13", "16", "1", "0"),//56
            new DiagPreset(0xBC, "Cumulative energy from HVESPD", "kWh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "37", "17", "20", "1", "0"),//57
            new DiagPreset(0xBD, "HVESS Total Energy Throughput", "Wh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "37", "1", "4", "100", "0"),//58
            new DiagPreset(0xBD, "HVESPA Total Energy Throughput", "Wh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "37", "5", "8", "100", "0"),//59
            new DiagPreset(0xBD, "HVESPB Total Energy Throughput", "Wh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "37", "9", "12", "100", "0"),//60
            new DiagPreset(0xBD, "HVESPC Total Energy Throughput", "Wh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "37", "13", "16", "100", "0"),//61
            new DiagPreset(0xBD, "HVESPD Total Energy Throughput", "Wh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "37", "17", "20", "100", "0"),//62
            new DiagPreset(0xBE, "HVESS State of Health", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "10", "1", "1", "0.4", "0"),//63
            new DiagPreset(0xBE, "HVESPA State of Health", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "10", "2", "2", "0.4", "0"),//64
            new DiagPreset(0xBE, "HVESPB State of Health", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "10", "3", "3", "0.4", "0"),//65
            new DiagPreset(0xBE, "HVESPC State of Health", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "10", "4", "4", "0.4", "0"),//66
            new DiagPreset(0xBE, "HVESPD State of Health", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "10", "5", "5", "0.4", "0"),//67
            new DiagPreset(0xBF, "HVESS Recommended Min. State Of Charge", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "1", "2", "0.0015625", "0"),//68
            new DiagPreset(0xBF, "HVESPA Recommended Min. State Of Charge", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "3", "4", "0.0015625", "0"),//69
            new DiagPreset(0xBF, "HVESPB Recommended Min. State Of Charge", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "5", "6", "0.0015625", "0"),//70
            new DiagPreset(0xBF, "HVESPC Recommended Min. State Of Charge", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "7", "8", "0.0015625", "0"),//71
            new DiagPreset(0xBF, "HVESPD Recommended Min. State Of Charge", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "9", "10", "0.0015625", "0"),//72
            new DiagPreset(0xC1, "HVESS Recommended Max. State Of Charge", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "1", "2", "0.0015625", "0"),//73
            new DiagPreset(0xC1, "HVESPA Recommended Max. State Of Charge", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "3", "4", "0.0015625", "0"),//74
            new DiagPreset(0xC1, "HVESPB Recommended Max. State Of Charge", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "5", "6", "0.0015625", "0"),//75
            new DiagPreset(0xC1, "HVESPC Recommended Max. State Of Charge", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "7", "8", "0.0015625", "0"),//76
            new DiagPreset(0xC1, "HVESPD Recommended Max. State Of Charge", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "19", "9", "10", "0.0015625", "0"),//77
            new DiagPreset(0xC2, "HVESS Discharge Energy Capacity", "kWh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "28", "1", "3", "0.001", "0"),//78
            new DiagPreset(0xC2, "HVESPA Discharge Energy Capacity", "kWh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "28", "4", "6", "0.001", "0"),//79
            new DiagPreset(0xC2, "HVESPB Discharge Energy Capacity", "kWh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "28", "7", "9", "0.001", "0"),//80
            new DiagPreset(0xC2, "HVESPC Discharge Energy Capacity", "kWh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "28", "10", "12", "0.001", "0"),//81
            new DiagPreset(0xC2, "HVESPD Discharge Energy Capacity", "kWh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "28", "13", "15", "0.001", "0"),//82
            new DiagPreset(0xCC, "EMR Motor A motor rpm", "rpm", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "17", "1", "2", "1", "-32768"),//83
            new DiagPreset(0xCC, "EMR Motor B motor rpm", "rpm", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "17", "3", "4", "1", "-32768"),//84
            new DiagPreset(0xCC, "EMR Motor C motor rpm", "rpm", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "17", "5", "6", "1", "-32768"),//85
            new DiagPreset(0xCC, "EMR Motor D motor rpm", "rpm", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "17", "7", "8", "1", "-32768"),//86
            new DiagPreset(0xCD, "Electric motor A torque", "Nm", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "17", "1", "2", "1", "-32768"),//87
            new DiagPreset(0xCD, "Electric motor B torque", "Nm", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "17", "3", "4", "1", "-32768"),//88
            new DiagPreset(0xCD, "Electric motor C torque", "Nm", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "17", "5", "6", "1", "-32768"),//89
            new DiagPreset(0xCD, "Electric motor D torque", "Nm", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "17", "7", "8", "1", "-32768"),//90
            new DiagPreset(0xD0, "Distance Since Last SOH Update", "km", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "7", "1", "2", "1", "0"),//91
            new DiagPreset(0xD0, "Remaining ESS Reserve Energy", "kWh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "7", "3", "4", "0.1", "0"),//92
            new DiagPreset(0xD0, "Initial ESS Reserve Energy", "kWh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "7", "5", "6", "0.1", "0"),//93
            new DiagPreset(0xD1, "ESS Actual Charging Limit", "kW", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "4", "0", "1", "0.05", "0"),//94
            new DiagPreset(0xD1, "ESS Actual Charging Power", "kW", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "4", "2", "3", "0.05", "0"),//95
            new DiagPreset(0xD2, "State of certified energy", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "3", "1", "1", "0.392157", "0"),//96
            new DiagPreset(0xD2, "State of certified range", "%", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "3", "2", "2", "0.392157", "0"),//97
            new DiagPreset(0xD4, "HVBP Cumulative Energy During One Sec.", "Wh/s", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Signed, "4", "0", "3", "0.000001", "0"),//98
            new DiagPreset(0xD9, "Calculated Energy Storage System Energy", "kWh", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Unsigned, "4", "0", "3", "0.001", "0"),//99
            new DiagPreset(0xDA, "HVBP Cumulative Current During One Sec.", "Ah/s", ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Signed, "4", "0", "3", "0.000001", "0"),//100
        };
    }
}
