// Stand-in for the outside library ParamObj: only the types that QuantInterfaces uses.
using System;

namespace ParamObj
{
    /// <summary>
    /// Base class of the option classes; none of its members is called here.
    /// </summary>
    public class ParamObject
    {
    }

    /// <summary>
    /// Marks a field or property as a parameter.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class ParamAttribute : Attribute
    {
    }
}
