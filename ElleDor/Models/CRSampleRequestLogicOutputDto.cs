/*
 * Output for a sample request: the view_CRSampleRequest fields plus its detail rows in a list that
 * starts empty.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations; using System.Linq; using System.Linq.Expressions;
namespace ElleDor.Models { 
    public class CRSampleRequestLogicOutputDto : view_CRSampleRequest { 
		public List<childCRSampleRequestLogicOutputDto> lsCRSampleRequestDetail { get; set; } = new List<childCRSampleRequestLogicOutputDto>();
	}
}
