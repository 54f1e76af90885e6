/*
 * These creation responses return an LkGuid and an OperationStatus; the project and elevation
 * variants add no members.
 */
using System;

namespace Api.Service.MC.Responses
{
	#region methods
	public class LkGuidResponse : BaseResponse
	{
		public Guid LkGuid { get; set; }
	}

	public class CreateResponse : LkGuidResponse
	{
		public OperationStatus OperationStatus { get; set; }
	}

	public class CreateProjectResponse : CreateResponse
    {
        
    }

    public class CreateElevationResponse : CreateResponse
    {
        
    }

	#endregion methods
}
