/*
 * Declares an empty internal class with no members, so it adds no behavior.
 */
namespace OperateSQL
{
    class EstudytableSQL
    {
    }
}
