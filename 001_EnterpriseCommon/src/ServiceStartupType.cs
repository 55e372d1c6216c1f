using System.ComponentModel;

namespace Enterprise.Common
{
    /// <summary>
    /// Значения для sc.exe config start= . (Value to the right of equal sign)
    /// Возможные типы: boot, system, auto, demand, disabled, delayed-auto.
    /// </summary>
    public enum ServiceStartupType
    {
        /// <summary>
        /// Names written in lowercase match sc.exe values; DelayedAuto needs its Description for
        /// the hyphenated form.
        /// </summary>
        Auto,
        Demand,
        Disabled,

        [Description("delayed-auto")]
        DelayedAuto
    }
}
