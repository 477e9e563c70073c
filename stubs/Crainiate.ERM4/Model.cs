// Stand-in for Crainiate.ERM4 (diagram library): the diagram model type, which 004's IDepartmentFrame only names
// (as parameter and result); no code builds or draws one.
namespace Crainiate.ERM4
{
    /// <summary>A diagram model.</summary>
    public class Model
    {
    }
}
