/*
 * Read-only employee-position endpoints: one returns every row, the other looks up a single row by
 * the request's Id.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using FennoRel.Resources.ServiceModel.DTO.Employee;
using FennoRel.Resources.ServiceModel.Requests;
using FennoRel.RestEngine;

namespace FennoRel.Resources.Module.Services
{
    [RequiredPermission]
    public class EmployeeService: FennoRelService
    {
        #region COMMON API
        public List<EmployeePositionDTO> Get(EmployeePositionsRequest request)
        {
            return Db.Select<EmployeePositionDTO>();
        }

        public EmployeePositionDTO Get(EmployeePositionRequest request)
        {
            // OrmLite's Single returns null when no row matches the Id.
            return Db.Single<EmployeePositionDTO>(x => x.Id == request.Id);
        }
        #endregion

    }
}
