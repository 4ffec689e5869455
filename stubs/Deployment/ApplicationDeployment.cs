// Stand-in for System.Deployment.Application.ApplicationDeployment (ClickOnce), which Mono does not
// implement: a program started here is never a ClickOnce deployment, so IsNetworkDeployed is false
// and there is no current deployment. Only the members that the program calls.
using System;

namespace System.Deployment.Application
{
    /// <summary>
    /// The ClickOnce deployment of the running program; never deployed under this stand-in.
    /// </summary>
    public sealed class ApplicationDeployment
    {
        private ApplicationDeployment()
        {
        }

        /// <summary>
        /// Whether the program was installed by ClickOnce: never here.
        /// </summary>
        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        /// <summary>
        /// The current deployment; as with ClickOnce, asking for it outside a deployment throws.
        /// </summary>
        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("Le programme n'a pas été déployé par ClickOnce."); }
        }

        /// <summary>
        /// The data folder of the deployment.
        /// </summary>
        public string DataDirectory
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }
    }
}
