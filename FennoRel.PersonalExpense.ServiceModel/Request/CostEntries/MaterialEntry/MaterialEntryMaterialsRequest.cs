/*
 * Lists the materials for material entries. The request has no fields, so a GET on the fixed path
 * is all it takes.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MaterialEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MaterialEntry
{
    [Route("/personalexpense/materialentry/materials", Verbs = "Get")]
    public class MaterialEntryMaterialsRequest : IReturn<List<MaterialDTO>>
    {        
    }
}
