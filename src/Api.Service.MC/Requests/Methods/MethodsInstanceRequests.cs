/*
 * These are requests on elevation instances, naming the elevation and its version; the delete
 * variant also names one instance.
 */
using System;

namespace Api.Service.MC.Requests
{
	#region methods

    public class ElevationInstanceRequest : BaseMethodRequest
    {
        public Guid ElevationGuid { get; set; }
        public Guid ElevationVersionGuid { get; set; }
    }

	public class DeleteElevationInstanceRequest : ElevationInstanceRequest
	{
        public Guid ElevationInstanceGuid { get; set; }
	}


	#endregion methods
}
