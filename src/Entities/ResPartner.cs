namespace GALREVAN.BaseService.Entities
{
    /// <summary>
    /// A partner row of an imported workbook.
    /// </summary>
    public class ResPartner
    {
    }
}
