namespace Lanrovel.PlcDesigner.SafetyParameterList.Contracts.Example
{
    using System;

    /// <summary>
    /// Prints where the safety parameter editor's folder is and whether it exists.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var directory = SafetyEnvironment.SafetyParameterEditorDirectory;
            Console.WriteLine($"{directory.FullName} exists: {directory.Exists}");
        }
    }
}
