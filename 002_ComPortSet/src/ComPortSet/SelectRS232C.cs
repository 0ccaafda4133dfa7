/*
 * A singleton that ranks the port kinds TR50C and RTR57C as priority 1 or 2 and holds the serial
 * port number, saving changes through RegXMLIni.
 */
using System;
using ComPortSet;
using System.Windows.Forms;


namespace ComPortSet
{

    /// <summary>
    /// SelectRS232C の概要の説明です。
    /// </summary>
    /// 
    internal class SelectRS232C
    {
        private RegXMLIni reg = RegXMLIni.GetInstance();

        int m_TR50C_Pri;
        int m_RTR57C_Pri;
        int m_PortNum;

        public static SelectRS232C GetInstance() { return sRs232C; }
        private static SelectRS232C sRs232C = new SelectRS232C();

        public SelectRS232C()
        {
            // Starts with TR50C first and port 1, whatever the registry holds.
            m_TR50C_Pri = 1;
            m_RTR57C_Pri = 2;
            m_PortNum = 1;

        }
        //優先度情報書き込み
        public void SetPriority(ComPortKind port)
        {
            
            if(port == ComPortKind.TR50C)
            {
                this.m_TR50C_Pri = 1;
                this.m_RTR57C_Pri = 2;
                // Through RegXMLIni's enum overload, TR50C is stored as kind 1, while RTR57C in
                // the other branch is stored as 0.
                reg.WritePortKind_Reg(ComPortKind.TR50C);
            }
            else
            {
                this.m_TR50C_Pri = 2;
                this.m_RTR57C_Pri = 1;
                reg.WritePortKind_Reg(ComPortKind.RTR57C);
            }
        }

        public ComPortKind GetPriorityData(int dNum)
        {
            if(m_TR50C_Pri == dNum)
            {
                return ComPortKind.TR50C;
            }
            else if(m_RTR57C_Pri == dNum)
            {
                return ComPortKind.RTR57C;
            }
            else
            {
                // A rank that matches neither field, such as 0 or 3, falls back to TR50C.
                return ComPortKind.TR50C;
            }
        }

        public int PortNum_prp
        {
            get { return m_PortNum; }
            set
            {
                m_PortNum = value;
                // Every assignment also writes the number to the registry and to the XML settings.
                reg.WritePortNum_Reg(Convert.ToString(value));
            }
        }

        public int GetPortCount()
        {
            return 2;
        }
    }
}
