/*
 * Declares enums whose integer values go to a native library, and one P/Invoke entry point that
 * takes an application kind and a communication kind.
 */
using System.Runtime.InteropServices;
namespace ComParentDLL_CS
{
    public class ComParent
    {
        //---共通定義---//
        //---Enum使用---//
        public enum AplKind //アプリケーション種別
        {
            /// <summary>
            /// Later members count up from 0, so RTR50Apl is 1, AllApl 2 and kCOMPORT_SET 3.
            /// </summary>
            RTR57UApl = 0,
            RTR50Apl
            ,AllApl
            ,kCOMPORT_SET
        }
        public enum ComKind //通信種別
        {
            USB = 0,
            RS232C 
        }
        public enum CommandName //コマンド
        {
            Init = 0,
            Send 
        }
        public enum ComportKind //COMPORT種別
        {
            /// <summary>
            /// Values are positional, from TR57C at 0 to kUSB_Pretage12 at 26, so inserting a
            /// member shifts every later value.
            /// </summary>
            TR57C = 0
            ,RTR57C
            ,TR57U
            ,RTR57U
            ,TR57DCi
            ,TR57DCi_C
            ,RTR500DC
            ,RTR500DC_C
            ,xTR57C_Old
            ,RTR500DC_xTR57C
            ,TR50U
            ,TR50U2
            ,TR50C
            ,RTR50U
            ,RTR50C
            ,RTR500C_RTR50C
            ,NoKind
            ,kRS232C
            ,kRS232C_DW
            ,kRS232C_Pretage
            ,kRS232C_Prestige12
            ,kRS232C_TR30
            ,kRS232C_TR30_DW
            ,kUSB
            ,kUSB_DW
            ,kUSB_Prestige
            ,kUSB_Pretage12
        }
        public enum RemoteKind //対象リモコン種類
        {
            RTR51_52 = 0,
            RTR53 = 1,
            RVR52A = 2,
            RTR52PT = 3
        }

        //---外部プロシージャ---//
        [DllImport("ComParentDLL.dll")]
        public static extern int CheckComPortKind(AplKind ak, ComKind ck,ref int pnum);
   
    }
}
