// Stand-in for the outside library NorleriaUtilities: only the members that QuantInterfaces calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;

namespace NorleriaUtilities
{
    /// <summary>
    /// Stand-in for the list type of every option list; a List does the work.
    /// </summary>
    public class ListWithEvents<T> : List<T>
    {
    }

    /// <summary>
    /// Stand-in plug-in finder: makes one new instance of each public, non-abstract class with a
    /// parameterless constructor that implements the named interface, found in the .NET
    /// assemblies in the running program's folder.
    /// </summary>
    public class PluginManager
    {
        public ReadOnlyCollection<object> InterfaceList(string InterfaceName)
        {
            List<object> Plugins = new List<object>();
            foreach (string FileName in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
            {
                Assembly PluginAssembly;
                try
                {
                    PluginAssembly = Assembly.LoadFrom(FileName);
                }
                catch (BadImageFormatException)
                {
                    // not a .NET assembly
                    continue;
                }
                foreach (Type PluginType in PluginAssembly.GetExportedTypes())
                {
                    if (PluginType.IsClass && !PluginType.IsAbstract && PluginType.GetConstructor(Type.EmptyTypes) != null &&
                        PluginType.GetInterface(InterfaceName) != null)
                    {
                        Plugins.Add(Activator.CreateInstance(PluginType));
                    }
                }
            }
            return Plugins.AsReadOnly();
        }
    }
}
