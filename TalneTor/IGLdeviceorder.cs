/*
 * Declares the data-access members for GLDeviceOrder records, identified by a Guid DeviceOrderId.
 * Each member takes a schema string first. The condition overloads carry their values in a params
 * array, and batch operations take a List and return void.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IGLdeviceorder
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params Object[] parameters);
        List<GLDeviceOrder> GetListObject(string schema);
        List<GLDeviceOrder> GetListObject(string schema, string condition, params Object[] parameters);
        List<GLDeviceOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);


        GLDeviceOrder GetObject(string schema, Guid DeviceOrderId);
        GLDeviceOrder GetObject(string schema,string condition, params Object[] parameters);
        /// <summary>
        /// GetObjectLimit takes columns and condition like GetListObjectLimit, but it has no take
        /// or skip.
        /// </summary>
        GLDeviceOrder GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);


        bool InsertOnSubmit(string schema, GLDeviceOrder _GLDeviceOrder);
        void InsertAllSubmit(string schema, List<GLDeviceOrder> _GLDeviceOrders);

        int Update(string schema, GLDeviceOrder _GLDeviceOrder);
        void UpdateAllSubmit(string schema, List<GLDeviceOrder> _GLDeviceOrders);

        int Update(string schema, GLDeviceOrder _GLDeviceOrder, string condition);
    

        /// <summary>
        /// The Guid key keeps this overload distinct from the condition delete: a string second
        /// argument never binds here.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid DeviceOrderId);
        int DeleteOnSubmit(string schema, GLDeviceOrder _GLDeviceOrder);

        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<GLDeviceOrder> _GLDeviceOrders);
    
    }
}
