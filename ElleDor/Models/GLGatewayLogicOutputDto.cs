/*
 * Output type with no members of its own; everything is inherited from view_GLGateway.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations; using System.Linq; using System.Linq.Expressions;
namespace ElleDor.Models { 
    public class GLGatewayLogicOutputDto : view_GLGateway { 
	}
}
