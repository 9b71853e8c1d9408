using System.Reflection;

namespace Configurator
{
    public static class BuildInfo
    {
        /// <summary>
        /// The assembly version as major, minor and build, such as "V1.0.0".
        /// </summary>
        public static string FormattedVersion
        {
            get
            {
                var version = Assembly.GetExecutingAssembly().GetName().Version;
                return $"V{version.Major}.{version.Minor}.{version.Build}";
            }
        }
    }
}
