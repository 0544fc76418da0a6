namespace Lanrovel.PlcDesigner.SafetyParameterList.Contracts
{
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using _3S.CoDeSys.Core.Objects;

    /// <summary>
    /// The parameter set, its CRC and its version are read-only here; only the selected group and
    /// stopwatch can be set by callers.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "False positive, because internal fields are never accessible from outside this project")]
    public interface ISafetyData : IObject
    {
        /// <summary>
        /// Gets Safety Parameterset
        /// </summary>
        byte[] SafeyParameterset { get; }

        /// <summary>
        /// Gets CRC of the Safety Parameterset
        /// </summary>
        ulong SafetyParametersetCrc { get; }

        /// <summary>
        /// Gets Safety Parameterset version.
        /// </summary>
        string SafetyParametersetVersion { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is a logic drive.
        /// </summary>
        bool IsLogicDrive { get; }

        /// <summary>
        /// Currently selected parameter group in Selection pane.
        /// </summary>
        object SelectedParameterGroup { get; set; }

        /// <summary>
        /// Stopwatch used to measure.
        /// </summary>
        Stopwatch StopWatch { get; set; }
    }
}
