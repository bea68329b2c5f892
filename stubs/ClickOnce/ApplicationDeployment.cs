// Stand-in for ClickOnce's System.Deployment.Application.ApplicationDeployment: this program is
// never network-deployed here, so there is no current deployment to report.
using System;

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed => false;

        public static ApplicationDeployment CurrentDeployment =>
            throw new InvalidOperationException("Application identity is not set.");

        public Version CurrentVersion { get; }
    }
}
