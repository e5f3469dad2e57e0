// Stand-in for ClickOnce's ApplicationDeployment. This copy is never deployed by ClickOnce, so
// IsNetworkDeployed is false and there is no current deployment to ask for.
namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("Application identity is not set."); }
        }

        public Version CurrentVersion
        {
            get { return null; }
        }
    }
}
