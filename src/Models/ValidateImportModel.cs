/*
 * Bundles an XLSX workbook with lists of ResPartner and BaseCategory entities, a record total and
 * a template flag into one value.
 */
using NPOI.XSSF.UserModel;
using GALREVAN.BaseService.Entities;
using System.Collections.Generic;

namespace GALREVAN.BaseService.Models
{
    public class ValidateImportModel
    {
        public XSSFWorkbook Workbook { get; set; }
        public List<ResPartner> ListResPartnerValid { get; set; }
        public List<BaseCategory> ListBaseCategoryValid { get; set; }
        public int TotalRecords { get; set; }
        public bool ValidTemplate { get; set; }
    }
}
