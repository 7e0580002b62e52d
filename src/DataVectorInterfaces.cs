/*
 * Declares a delegate that receives an IDataVector, plus four interfaces that declare no members.
 */
namespace DataVectorInterfaces
{
    public delegate void EndDataVectorChangeHandler(IDataVector DataVector);

    public interface IDataVector
    {
    }

    public interface IDataHolder
    {
    }

    public interface IDataContainer
    {
    }

    public interface IAnnotationObject
    {
    }
}
