/*
 * Holds the table of drive monitor parameters, one string array per parameter, from which the
 * monitor grids and the oscilloscope pick entries by their position in the list.
 */
using System.Collections.Generic;

namespace BriteRa
{
    /// <summary>
    /// 监控参数列表
    /// </summary>
    /// <remarks>
    /// Each entry: [0] number, [1] display name, [2] register (4 hex digits), [3] data format:
    /// "0" raw hex, "1" Int16, "2" Int32 in two words (low word at the lower address), "3" UInt16.
    /// The three monitor grids show entries 0-18, 19-37 and 38-56. P0B-00..P0B-29 are also the
    /// sampling channels 1-30 of the oscilloscope, P0B-53/54 its last two.</remarks>
    public static class Command
    {
        /// <summary>
        /// The register is 0B followed by the parameter's decimal suffix written in hex: P0B-10 is
        /// 0B0A and P0B-56 is 0B38. A format "2" entry covers its own register and the next one.
        /// The entry after it names that next register again as a plain UInt16, as P0B-07 at 0B07
        /// and P0B-08 at 0B08 do. Entries 30 to 33 are the four words that the status poll in
        /// FunctionTimerUsed reads in one request starting at 0B1E. The list is one shared mutable
        /// object, so any change made through this field is seen by every user.
        /// </summary>
        public static List<string[]> userDefinedMonitorList = new List<string[]>
        {
            new string[] { "P0B-00", "电机转速(rpm)", "0B00", "1" },
            new string[] { "P0B-01", "速度指令(rpm)", "0B01", "1" },
            new string[] { "P0B-02", "内部转矩指令(0.1%)", "0B02", "1" },
            new string[] { "P0B-03", "输入信号DI监视L", "0B03", "0" },
            new string[] { "P0B-04", "输入信号DI监视H", "0B04", "0" },
            new string[] { "P0B-05", "输出信号DO监视L", "0B05", "0" },
            new string[] { "P0B-06", "输出信号DO监视H", "0B06", "0" },
            new string[] { "P0B-07", "绝对位置计数器(指令单位)", "0B07", "2" },
            new string[] { "P0B-08", "绝对位置计数器H", "0B08", "3" },
            new string[] { "P0B-09", "机械角度(0.1°)", "0B09", "3" },
            new string[] { "P0B-10", "电气角度(0.1°)", "0B0A", "3" },
            new string[] { "P0B-11", "输入位置指令对应转速(rpm)", "0B0B", "1" },
            new string[] { "P0B-12", "平均负载率(0.1%)", "0B0C", "3" },
            new string[] { "P0B-13", "输入脉冲计数器(指令单位)", "0B0D", "2" },
            new string[] { "P0B-14", "输入脉冲计数器H", "0B0E", "3" },
            new string[] { "P0B-15", "编码器位置偏差计数器(编码器单位)", "0B0F", "2" },
            new string[] { "P0B-16", "编码器位置偏差计数器H", "0B10", "3" },
            new string[] { "P0B-17", "反馈脉冲计数器(编码器单位)", "0B11", "2" },
            new string[] { "P0B-18", "反馈脉冲计数器H", "0B12", "3" },
            new string[] { "P0B-19", "总上电时间(s)", "0B13", "2" },
            new string[] { "P0B-20", "总上电时间H", "0B14", "3" },
            new string[] { "P0B-21", "AI1采样电压(0.001V)", "0B15", "1" },
            new string[] { "P0B-22", "AI2采样电压(0.001V)", "0B16", "1" },
            new string[] { "P0B-23", "实际转矩(0.1%)", "0B17", "1" },
            new string[] { "P0B-24", "相电流有效值(0.01A)", "0B18", "3" },
            new string[] { "P0B-25", "功率负载率(0.1%)", "0B19", "3" },
            new string[] { "P0B-26", "母线电压(V)", "0B1A", "3" },
            new string[] { "P0B-27", "模块温度(℃)", "0B1B", "1" },
            new string[] { "P0B-28", "串口编码器CRC错误数", "0B1C", "3" },
            new string[] { "P0B-29", "串口编码器掉线错误数", "0B1D", "3" },
            new string[] { "P0B-30", "伺服状态字", "0B1E", "0" },
            new string[] { "P0B-31", "当前报警代码", "0B1F", "0" },
            new string[] { "P0B-32", "DI端子状态", "0B20", "0" },
            new string[] { "P0B-33", "DO端子状态", "0B21", "0" },
            new string[] { "P0B-34", "控制模式", "0B22", "3" },
            new string[] { "P0B-35", "运行方向", "0B23", "3" },
            new string[] { "P0B-36", "转矩限制值(0.1%)", "0B24", "3" },
            new string[] { "P0B-37", "速度限制值(rpm)", "0B25", "3" },
            new string[] { "P0B-38", "位置指令频率(kHz)", "0B26", "1" },
            new string[] { "P0B-39", "惯量比(%)", "0B27", "3" },
            new string[] { "P0B-40", "负载转矩(0.1%)", "0B28", "1" },
            new string[] { "P0B-41", "编码器单圈位置", "0B29", "2" },
            new string[] { "P0B-42", "编码器单圈位置H", "0B2A", "3" },
            new string[] { "P0B-43", "编码器多圈数", "0B2B", "1" },
            new string[] { "P0B-44", "再生制动负载率(0.1%)", "0B2C", "3" },
            new string[] { "P0B-45", "电机温度(℃)", "0B2D", "1" },
            new string[] { "P0B-46", "U相电流(0.01A)", "0B2E", "1" },
            new string[] { "P0B-47", "V相电流(0.01A)", "0B2F", "1" },
            new string[] { "P0B-48", "累计运行时间(h)", "0B30", "3" },
            new string[] { "P0B-49", "软件版本", "0B31", "0" },
            new string[] { "P0B-50", "FPGA版本", "0B32", "0" },
            new string[] { "P0B-51", "上次报警代码", "0B33", "0" },
            new string[] { "P0B-52", "报警次数", "0B34", "3" },
            new string[] { "P0B-53", "随动偏差计数器(指令单位)", "0B35", "2" },
            new string[] { "P0B-54", "随动偏差计数器H", "0B36", "3" },
            new string[] { "P0B-55", "通讯站号", "0B37", "3" },
            new string[] { "P0B-56", "控制电源电压(V)", "0B38", "3" },
        };
    }
}
