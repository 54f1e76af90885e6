/*
 * This method response returns a list of element type records in Infos.
 */
using System.Collections.Generic;
using Api.Internal.Infos;

namespace Api.Service.MC.Responses
{
    #region methods
	public class ElementTypeResponse : BaseMethodResponse
	{
		public List<ElementTypeInternal> Infos { get; set; }
	}
	#endregion methods
}
