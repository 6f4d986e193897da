// Stands in for Plugin.Permissions: a request grants what is asked, as a user who taps Allow.
// A test may call SetFixedStatus to give a status that a request does not change (null clears it).
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions.Abstractions
{
    public enum Permission { Camera, Storage }

    public enum PermissionStatus { Unknown, Denied, Granted }
}

namespace Plugin.Permissions
{
    public static class CrossPermissions
    {
        public static PermissionsImplementation Current { get; } = new PermissionsImplementation();
    }

    public class PermissionsImplementation
    {
        readonly Dictionary<Permission, PermissionStatus> statuses = new Dictionary<Permission, PermissionStatus>();
        readonly HashSet<Permission> fixedByUser = new HashSet<Permission>();

        public void SetFixedStatus(Permission permission, PermissionStatus? status)
        {
            lock (statuses)
            {
                statuses.Remove(permission);
                fixedByUser.Remove(permission);
                if (status == null)
                    return;
                statuses[permission] = status.Value;
                fixedByUser.Add(permission);
            }
        }

        /// <summary>
        /// This gives Unknown for a permission never requested or fixed, rather than asking the
        /// operating system for its current status as the library does.
        /// </summary>
        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission)
        {
            lock (statuses)
                return Task.FromResult(statuses.TryGetValue(permission, out var status) ? status : PermissionStatus.Unknown);
        }

        public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions)
        {
            lock (statuses)
            {
                foreach (var permission in permissions.Where(p => !fixedByUser.Contains(p)))
                    statuses[permission] = PermissionStatus.Granted;
                return Task.FromResult(permissions.Distinct().ToDictionary(p => p, p => statuses[p]));
            }
        }
    }
}
