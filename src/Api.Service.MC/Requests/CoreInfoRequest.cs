/*
 * These request types name their target by CoreInfoId, and each Get...Request subclass only
 * forwards its Guid constructor to CoreInfoRequest, so they all share one empty-Guid check. The
 * parameterless constructors leave CoreInfoId as Guid.Empty, and the setter is public, so the
 * check covers only the Guid constructor path.
 */
using System;

namespace Api.Service.MC.Requests
{
	public class CoreInfoRequest : BaseRequest
	{
		public CoreInfoRequest() { }

		/// <summary>
		/// Chains to the parameterless constructor first. It then throws ArgumentException on
		/// Guid.Empty before assigning, so an instance built this way never holds an empty id.
		/// </summary>
		public CoreInfoRequest(Guid callee) : this()
		{
			if (callee == Guid.Empty)
				throw new ArgumentException("Guid must not be empty");
			CoreInfoId = callee;
		}

		public Guid CoreInfoId { get; set; }
	}

    public class GetProjectCenterInfosRequest : CoreInfoRequest
    {
        public GetProjectCenterInfosRequest() { }

        public GetProjectCenterInfosRequest(Guid callee)
            : base(callee)
        {
        }
    }

	public class GetProjectDirectoryInfoRequest : CoreInfoRequest
	{
		public GetProjectDirectoryInfoRequest() { }

		public GetProjectDirectoryInfoRequest(Guid callee)
			: base(callee)
		{
		}
	}

	public class GetProjectInfosRequest : CoreInfoRequest
	{
		public GetProjectInfosRequest() { }

		public GetProjectInfosRequest(Guid callee)
			: base(callee)
		{
		}
	}

	public class GetElevationInfosRequest : CoreInfoRequest
	{
		public GetElevationInfosRequest() { }

		public GetElevationInfosRequest(Guid callee)
			: base(callee)
		{
		}
	}

    public class GetElevationInstanceInfosRequest : CoreInfoRequest
    {
        public GetElevationInstanceInfosRequest() { }

        public GetElevationInstanceInfosRequest(Guid callee)
            : base(callee)
        {
        }
    }
}
