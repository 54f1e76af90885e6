/*
 * These are method requests aimed at a core object by CoreObjectId. They cover creating a project
 * by name, deleting by LkGuid, and creating an elevation from an element type id and name.
 */
using System;

namespace Api.Service.MC.Requests
{
	#region methods
	public class BaseMethodRequest : BaseRequest
	{
		public Guid CoreObjectId { get; set; }
	}

    public class NewProjectRequest : BaseMethodRequest
	{
        public string ProjectName { get; set; }
    }

    public class DeleteRequest : BaseMethodRequest
	{
        public Guid LkGuid { get; set; }
	}

    public class NewElevationRequest : BaseMethodRequest
    {
        public int ElementTypeId { get; set; }
        public String ElevationName { get; set; }
    }
	#endregion methods
}
