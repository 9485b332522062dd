/*
 * Keeps shared state in static fields: a text string, an array of status words, and four boolean
 * flags that all start false.
 */
namespace jScheVariable
{
    public class jScheVariable   //全局变量 
    {

    }
    /// <summary>
    /// Every field is static, so all code shares one copy, and creating instances of this struct
    /// adds nothing.
    /// </summary>
    public struct sche
    {
        public static string strAll;                     //变量说明
        public static ushort[] nGetAllStatus;        //读取变量状态
        public static bool bGetParamEnd = false;      //读取PLC变量是否完成
        public static bool bInitGetAll = false;      //读取PLC代码
        public static bool bSetOk = false;          //确定按钮是否按下
        public static bool bSetCancel = false;      //取消按钮是否按下
    }

}
