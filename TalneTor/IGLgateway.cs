/*
 * Declares reads and writes for GLGateway records, keyed by an int GatewayId. Every member takes
 * the schema first. Insert returns bool, single updates and deletes return int, and the List-based
 * batch members return void.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IGLgateway
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params Object[] parameters);
        List<GLGateway> GetListObject(string schema);
        List<GLGateway> GetListObject(string schema, string condition, params Object[] parameters);
        List<GLGateway> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);


        GLGateway GetObject(string schema, int GatewayId);
        /// <summary>
        /// GetObject(schema, 3) binds to the int GatewayId overload, and a string second argument
        /// binds to this condition overload.
        /// </summary>
        GLGateway GetObject(string schema,string condition, params Object[] parameters);
        GLGateway GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);


        bool InsertOnSubmit(string schema, GLGateway _GLGateway);
        void InsertAllSubmit(string schema, List<GLGateway> _GLGateways);

        int Update(string schema, GLGateway _GLGateway);
        void UpdateAllSubmit(string schema, List<GLGateway> _GLGateways);

        int Update(string schema, GLGateway _GLGateway, string condition);
    

        /// <summary>
        /// An int second argument selects this key delete, while a string selects the condition
        /// delete below.
        /// </summary>
        int DeleteOnSubmit(string schema, int GatewayId);
        int DeleteOnSubmit(string schema, GLGateway _GLGateway);

        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<GLGateway> _GLGateways);
    
    }
}
