/*
 * Holds one CAN configuration as five sub-configurations (port, input, event, output message and
 * diagnostics) and gives callers access to them and their DataTables by reference. Only the
 * output-message part depends on the device series, so the constructor builds it from the series
 * argument and then resets all five to their defaults.
 */
using System.Data;

using CanEditor.Src.File;

namespace CanEditor.Src.Config
{
    [System.Serializable]
    public class ConfigCan
    {
        /// <summary>
        /// Min, Max and Num describe the range of valid formats, with Num as the count 2. They
        /// share their values with StandardID (0) and ExtendedID (1), so Default is the standard-ID
        /// format.
        /// </summary>
        public enum FrameFormat : sbyte
        {
            Min = 0,
            Max = 1,
            Num = 2,
            Default = Min,
            StandardID = 0,
            ExtendedID = 1
        };

        private ConfigCanPort m_CanPort = new ConfigCanPort();
        private ConfigCanInput m_Input = new ConfigCanInput();
        private ConfigCanEvent m_Event = new ConfigCanEvent();
        /// <summary>
        /// Not assigned here because it needs the series passed to the constructor.
        /// </summary>
        private ConfigCanOutMsg m_OutMsg;
        private ConfigCanDIAG m_DIAG = new ConfigCanDIAG();

        // public construct
        public ConfigCan(ConfigBase.ESeries lSeries = ConfigBase.ESeries.PW4001s)
        {
            m_OutMsg = new ConfigCanOutMsg(lSeries);
            // Must come after the assignment above, since ConfigReset also calls
            // m_OutMsg.ConfigReset.
            ConfigReset();
        }

        // Reset
        public void ConfigReset()
        {
            m_CanPort.ConfigReset();
            m_Input.ConfigReset();
            m_Event.ConfigReset();
            m_OutMsg.ConfigReset();
            m_DIAG.ConfigReset();
        }

        // OutputConfig Reset
        public void OutputConfigReset()
        {
            // Resets only the output-message settings; the port, input, event and diagnostic
            // settings keep their values.
            m_OutMsg.ConfigReset();
        }

        // Set/Get DataTable refrences

        public ref DataTable GetDtInput()
        {
            return ref m_Input.GetTbl();
        }

        public ref DataTable GetDtOutMsg(Constants.ECanPort port)
        {
            return ref m_OutMsg.GetTbl();
        }

        public ref DataTable GetDtEvent()
        {
            return ref m_Event.GetTbl();
        }

        public ref DataTable GetDtEventCond()
        {
            return ref m_Event.GetTblPrg();
        }

        // Set/Get each of configs
        public ref ConfigCanPort GetCanPort()
        {
            // Returning by ref lets a caller replace the stored sub-config object itself, not only
            // change its contents.
            return ref m_CanPort;
        }

        public ref ConfigCanInput GetCanInput()
        {
            return ref m_Input;
        }
        public ref ConfigCanEvent GetCanEvent()
        {
            return ref m_Event;
        }
        public ref ConfigCanOutMsg GetCanOutMsg()
        {
            return ref m_OutMsg;
        }
        public ref ConfigCanDIAG GetCanDIAG()
        {
            return ref m_DIAG;
        }

        // Other action for CAN
        public static uint GetIdMax(FrameFormat format)
        {
            // Any value other than the two ID formats, such as Num, falls back to the standard-ID
            // maximum.
            uint outputVal = (uint)Constants.EId.Max;
            switch (format)
            {
                case FrameFormat.StandardID:
                    outputVal = (uint)Constants.EId.Max;
                    break;
                case FrameFormat.ExtendedID:
                    outputVal = (uint)Constants.EId.ExpMax;
                    break;
            }
            return outputVal;
        }
    }
}
