// Stand-in for Jotunn's SynchronizationManager (Jotunn is not part of this project): tells whether the local player is an admin.
namespace Jotunn.Managers
{
    public class SynchronizationManager
    {
        private static SynchronizationManager instance;
        public static SynchronizationManager Instance => instance ??= new SynchronizationManager();

        public bool PlayerIsAdmin => ZNet.instance && ZNet.instance.LocalPlayerIsAdminOrHost();
    }
}
