// Stand-in for the host's ModuleShared library.
using System;

namespace ModuleShared
{
    public class ActionResult { }

    public class NotNullOrEmptyAttribute : Attribute { }

    public class ParameterDescriptionAttribute : Attribute
    {
        public ParameterDescriptionAttribute(string Description) { }
    }
}
