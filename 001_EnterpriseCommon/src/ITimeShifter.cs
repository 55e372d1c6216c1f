/*
 * WCF contract for moving time by a given offset.
 */
using System;
using System.ServiceModel;

namespace Enterprise.Common
{
    [ServiceContract]
    public interface ITimeShifter
    {
        [OperationContract]
        void ShiftTime(TimeSpan offset);
    }
}
