/*
 * These responses return core object ids: a new object's id and the callee's id. The login-scope
 * variant also carries project directory info. The method responses report whether an object can
 * be disposed and list its child Guids.
 */
using System;
using System.Collections.Generic;
using Api.Internal.Infos;

namespace Api.Service.MC.Responses
{
    public class CoreObjectResponse : BaseResponse
    {
        public Guid NewCoreObjectId { get; set; }
        public Guid CalleeCoreObjectId { get; set; }
    }

    public class LoginScopCoreObjectResponse : CoreObjectResponse
    {
        public ProjectDirectoryInfoInternal ProjectDirectoryInfo { get; set; }
    }

    #region methods
	public class BaseMethodResponse : BaseResponse
	{
		public Guid CalleeCoreObjectId { get; set; }
	}

	public class CanDisposeResponse : BaseMethodResponse
	{
		public bool CanDispose { get; set; }
		public List<Guid> ChildrenGuids { get; set; }
	}
	#endregion methods
}
