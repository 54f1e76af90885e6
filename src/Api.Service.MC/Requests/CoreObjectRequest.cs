/*
 * These request types address an existing core object by CoreObjectId. Each adds the fields one
 * kind of call needs: a name and project center path; login mode, credentials, installation path
 * and UI handle; a project center name, directory and LkProjectGuid; or elevation and version
 * Guids. ElevationCoreObjectRequest adds nothing to its base.
 */
using System;

namespace Api.Service.MC.Requests
{
    public class CoreObjectRequest : BaseRequest
    {
        public Guid CoreObjectId { get; set; }
    }

    public class LoginScopeCoreObjectRequest : CoreObjectRequest
    {
        public String Name { get; set; }
        public String ProjectCenterPath { get; set; }
    }

    public class LoginRequestBase : CoreObjectRequest
    {
        public String ProgramMode { get; set; }
        public String User { get; set; }
        public String Password { get; set; }
        public String InstallationPath { get; set; }
        public long UiHandle { get; set; }
    }

    public class ProjectCenterCoreObjectRequest : CoreObjectRequest
    {
        public String Name { get; set; }
        public string Directory { get; set; }
        public Guid LkProjectGuid { get; set; }
    }

    public class ProjectCoreObjectRequest : CoreObjectRequest
    {
        public Guid LkElevationGuid { get; set; }
        public Guid LkElevationVersionGuid { get; set; }
    }
    public class ElevationCoreObjectRequest : CoreObjectRequest
    {

    }
}
