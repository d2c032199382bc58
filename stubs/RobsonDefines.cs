// Stand-in for the outside library RobsonDefines: only the types that QuantInterfaces uses.
using System;

namespace RobsonDefines
{
    public interface IReportable
    {
    }

    /// <summary>
    /// Argument of QuantMethodChangedHandler.
    /// </summary>
    public class ChangeEventArgs : EventArgs
    {
    }
}
