/*
 * Plain data holders describing a stored procedure and its parameters, linked by procedureNo, with
 * each procedure holding its own parameters.
 */
using System.Collections.Generic;
using System.Data;

using Utils;

namespace AccountManager
{
    public class ProcedureInfo
    {
        public Net_Define procedureNo;
        public string procedureName;
        public string comment;
        /// <summary>
        /// Kept in ascending key order, so iterating yields parameters sorted by their int key.
        /// </summary>
        public SortedDictionary<int, ProcedureParamsInfo> procedureParamsInfoList = new SortedDictionary<int, ProcedureParamsInfo>();
    }

    public class ProcedureParamsInfo
    {
        public Net_Define procedureNo;
        /// <summary>
        /// -1 marks a value not yet set.
        /// </summary>
        public int parameterNo = -1;
        public int parameterOrder = -1;
        public string parameterName = string.Empty;
        public int parameterType = -1;
        public int parameterLength = -1;
        public ParameterDirection parameterDirection = ParameterDirection.Input; 
    }
}
