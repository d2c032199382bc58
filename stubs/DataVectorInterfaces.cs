// Stand-in for the outside library DataVectorInterfaces: used only as a type by QuantInterfaces.
namespace DataVectorInterfaces
{
    public interface IDataVector
    {
    }
}
