namespace GALREVAN.BaseService.Entities
{
    /// <summary>
    /// A category row of an imported workbook.
    /// </summary>
    public class BaseCategory
    {
    }
}
