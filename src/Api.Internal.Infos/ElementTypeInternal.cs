/*
 * Pairs an integer type id with a name, and inherits no CoreInfoId.
 */
namespace Api.Internal.Infos
{
    public class ElementTypeInternal
    {
        #region Properties
        public int ElementTypeId { get; set; }
        public string ElementTypeName { get; set; }
        #endregion
    }
}
