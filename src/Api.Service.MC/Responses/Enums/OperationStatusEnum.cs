/*
 * Rejected is 0, the enum default, so an unset status reads as rejected.
 */
namespace Api.Service.MC.Responses
{
	public enum OperationStatus
	{
		OperationStatusRejected = 0,
		OperationStatusAccepted = 1
	}
}
