/*
 * Answers employee position requests by reading positions through OrmLite, returning either every
 * stored position or the single one matching the requested id.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.RestEngine;
using ServiceStack.OrmLite;
using FennoRel.Resource.ServiceModel.DTO.Employee;
using FennoRel.Resource.ServiceModel.Requests;

namespace FennoRel.Resource.Module.Services
{
    [RequiredPermission]                
    public class EmployeeService : FennoRelService
    {
        
        public List<EmployeePositionDTO> Get(EmployeePositionsRequest request)
        {
            return this.Db.Select<EmployeePositionDTO>();
        }

        public EmployeePositionDTO Get(EmployeePositionRequest request)
        {
            // OrmLite's Single returns null when no row has the requested id, rather than
            // throwing.
            return this.Db.Single<EmployeePositionDTO>(x => x.Id == request.Id);
        }
    }
}
