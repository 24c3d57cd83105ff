/*
 * Declares the data-access contract for GLDevice records, keyed by an int DeviceId. Each member
 * takes a schema string first. Reads come back as a DataTable, a List or a single object, and
 * writes act on one object or on a List.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IGLdevice
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params Object[] parameters);
        List<GLDevice> GetListObject(string schema);
        List<GLDevice> GetListObject(string schema, string condition, params Object[] parameters);
        List<GLDevice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);


        GLDevice GetObject(string schema, int DeviceId);
        /// <summary>
        /// GetObject(schema, 7) binds to the int DeviceId overload, while a string second argument
        /// can only bind to this condition overload.
        /// </summary>
        GLDevice GetObject(string schema,string condition, params Object[] parameters);
        GLDevice GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);


        bool InsertOnSubmit(string schema, GLDevice _GLDevice);
        void InsertAllSubmit(string schema, List<GLDevice> _GLDevices);

        int Update(string schema, GLDevice _GLDevice);
        void UpdateAllSubmit(string schema, List<GLDevice> _GLDevices);

        int Update(string schema, GLDevice _GLDevice, string condition);
    

        int DeleteOnSubmit(string schema, int DeviceId);
        int DeleteOnSubmit(string schema, GLDevice _GLDevice);

        /// <summary>
        /// A string second argument selects this overload; an int selects the DeviceId delete
        /// above.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<GLDevice> _GLDevices);
    
    }
}
