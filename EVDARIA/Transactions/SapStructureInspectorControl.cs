/*
 * Pairs a SAP structure with a connection looked up by name, and asks SapExecutor to load the
 * structure's fields over that connection. Inspect goes through ExecuteInspect, which checks the
 * EVDARIA license and holds the executor lock shared with RFC runs. The Structure setter lets a
 * caller change the target between inspections while keeping the same connection.
 */
using EVDARIA.ServerCore;
using EVDARIA.Core;
using GalreRel;
using App.Support;

namespace EVDARIA.Transactions
{
    public class SapStructureInspectorControl
    {


        SapConnectionConfig _SapConnectionConfig;
        SapStructure _SapStructure;

        public SapStructureInspectorControl()
        {
            _SapStructure = null;
            _SapConnectionConfig = null;
        }

        public SapStructureInspectorControl( SapStructure nStructure, string nConnection)
        {
            Load(nStructure, nConnection);
        }

        public SapConnectionConfig Connection
        {
            get { return _SapConnectionConfig; }
        }

        public SapStructure Structure
        {
            get { return _SapStructure; }
            set { _SapStructure = value; }
        }

        private void Load(SapStructure nStructure, string Connection)
        {
            // The connection is resolved once, at construction; the Connection property has no
            // setter, so it cannot be changed later.
            _SapConnectionConfig = AppDataManagement.GetSapConnectionByName(Connection);
            _SapStructure = nStructure;
        }

        public void Inspect()
        {
            // Nothing is returned; the result is whatever SapStructureFieldLoader sets while
            // LoadFields runs.
            SapExecutor.ExecuteInspect(_SapConnectionConfig, _SapStructure);
        }


    }
}
