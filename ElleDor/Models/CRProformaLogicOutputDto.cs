/*
 * Output for a proforma: the view_CRProforma fields plus its detail rows.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations; using System.Linq; using System.Linq.Expressions;
namespace ElleDor.Models { 
    public class CRProformaLogicOutputDto : view_CRProforma { 
		/// <summary>
		/// Starts empty, so callers get no rows rather than null.
		/// </summary>
		public List<childCRProformaLogicOutputDto> lsCRProformaDetail { get; set; } = new List<childCRProformaLogicOutputDto>();
	}
}
