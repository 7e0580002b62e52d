using DisplayInterfaces;
using System;
using System.Reflection;

namespace Example
{
    /// <summary>
    /// A plug-in as a host finds it: marked [DisplayPlugin] and offering its tools through
    /// IToolFactory. It draws no tool, so GetToolObject returns null.
    /// </summary>
    [DisplayPlugin]
    public class ExampleToolFactory : IToolFactory
    {
        private readonly DisplayToolTypes[] tools =
        {
            DisplayToolTypes.RollZoom, DisplayToolTypes.CrossHair, DisplayToolTypes.Area, DisplayToolTypes.PeakHeight
        };
        private int position;

        public IDrawingToolInterface GetToolObject(DisplayToolTypes ToolType)
        {
            return null;
        }

        public bool StartEnumToolIDs()
        {
            position = 0;
            return true;
        }

        public bool NextEnumToolIDs(out DisplayToolTypes ToolType)
        {
            bool more = position < tools.Length;
            ToolType = more ? tools[position++] : DisplayToolTypes.None;
            return more;
        }

        public int NumberOfTools
        {
            get { return tools.Length; }
        }
    }

    public static class Program
    {
        /// <summary>
        /// The host's part: loads the assembly named by the first argument, or this one, prints
        /// each [DisplayPlugin] class in it and the tools of those that are tool factories.
        /// </summary>
        public static void Main(string[] Args)
        {
            Assembly pluginAssembly = Args.Length > 0 ? Assembly.LoadFrom(Args[0]) : typeof(Program).Assembly;
            bool found = false;
            foreach (Type pluginType in pluginAssembly.GetTypes())
            {
                if (!pluginType.IsDefined(typeof(DisplayPlugin), false))
                    continue;
                found = true;
                Console.WriteLine(pluginType.FullName);
                if (!typeof(IToolFactory).IsAssignableFrom(pluginType))
                    continue;
                IToolFactory factory = (IToolFactory)Activator.CreateInstance(pluginType);
                Console.WriteLine("  NumberOfTools: {0}", factory.NumberOfTools);
                DisplayToolTypes toolType;
                factory.StartEnumToolIDs();
                while (factory.NextEnumToolIDs(out toolType))
                    Console.WriteLine("  {0} = {1}", toolType, (int)toolType);
            }
            if (!found)
                Console.WriteLine("No [DisplayPlugin] class found in {0}", pluginAssembly.GetName().Name);
        }
    }
}
