/*
 * Converts between positions in the shared preset table and DiagPreset values, either by direct
 * lookup with an index or by a linear scan under the configured measurement type.
 */
using CanEditor.Src.Config;
using System.Collections.Generic;

namespace CanEditor.Src.SubForms.DIAG
{
    class DiagPresetList
    {
        public DiagPreset GetPreset(int no)
        {
           // An out-of-range number throws from the List indexer; nothing is checked here.
           return DiagPresetData.GetPresetDataList()[no];
        }

        public int SearchIdx(DiagPreset preset)
        {
            int i = -1;
            int j = DiagPresetData.GetPresetDataList().Count;
            ConfigCanDIAG CanDIAG = MainForm.GetConfP().GetCanP().GetCanDIAG();
            List<DiagPreset> Data = DiagPresetData.GetPresetDataList();
            for (int n = 0;n<j;n++)
            {
                // The scan stops at the first match, so the lowest matching index wins.
                if(Data[n].CheckPreset(preset, CanDIAG.GetMeasType()))
                {
                    i = n;
                    break;
                }

            }

            // No match yields Preset_Custom, one past the last valid index while the table has
            // one entry per preset.
            if (i == -1) { i = (int)ConfigCanDIAG.EPreSet.Preset_Custom; }

            return i;
        }
    }
}
