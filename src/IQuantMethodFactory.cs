using System;

using NorleriaUtilities;

namespace QuantInterfaces
{
    public class IQuantMethodFactory
    {
        /// <summary>
        /// Returns a clone of the first plug-in whose MethodType matches, so callers never share
        /// the plug-in instance; returns null when none matches.
        /// </summary>
        public static IQuantMethodInterface CreateMethod(int MethodType)
        {
            IQuantMethodInterface method = null;

            //See if we can find a method with that type
            PluginManager TempManager = new PluginManager();
            System.Collections.ObjectModel.ReadOnlyCollection<object> Plugins =
                TempManager.InterfaceList("IQuantMethodPlugin");

            //If we found any, go through them one at a time
            foreach (IQuantMethodPlugin Plugin in Plugins)
            {
                // A plug-in that matches on type but does not implement IQuantMethodInterface is
                // skipped and the search goes on.
                if (Plugin.MethodType == MethodType)
                {
                    if (Plugin is IQuantMethodInterface)
                    {
                        // The plug-in is cast to ICloneable here, so a matching plug-in must also
                        // implement ICloneable.
                        method = (Plugin as ICloneable).Clone() as IQuantMethodInterface;
                        break;
                    }
                }
            }
            return (method);
        }

    }
}
