// Stand-in for the host IDE's core assembly: it holds only what the contracts name.
namespace _3S.CoDeSys.Core.Objects
{
    /// <summary>
    /// An object of the host IDE.
    /// </summary>
    public interface IObject
    {
    }
}
