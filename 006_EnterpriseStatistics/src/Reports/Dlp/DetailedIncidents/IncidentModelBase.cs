/*
 * Holds one report row whose values are fixed at construction: the protected constructor is the
 * only place in this class that assigns its properties, and derived row types must pass every
 * value through it.
 */
using Enterprise.Common.Aspects;
using Enterprise.Common.Dlp;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Enterprise.Statistics.Reports.Dlp.DetailedIncidents
{
    /// <summary>
    /// Because of [Serializable], the compiler-generated backing fields of all the auto-properties
    /// below are serialized, so each property type must itself be serializable.
    /// </summary>
    [AutoPropertyMapper, AutoSerializable, AutoToString]
    [Serializable]
    public abstract class IncidentModelBase
    {
        /// <summary>
        /// Copies each argument into its property without validation, so null strings, an empty
        /// Guid or negative counts are stored exactly as passed.
        /// </summary>
        protected IncidentModelBase(int incidentDisplayId, DateTime detectionTimeLocal, DlpIncidentStatus status, DlpIncidentAction action, string categoryName, Guid policyId, string policyName, string manager, int detectedObjectsCount, bool isArchived)
        {
            IncidentDisplayId = incidentDisplayId;
            DetectionTimeLocal = detectionTimeLocal;
            Status = status;
            Action = action;
            CategoryName = categoryName;
            PolicyId = policyId;
            PolicyName = policyName;
            Manager = manager;
            DetectedObjectsCount = detectedObjectsCount;
            IsArchived = isArchived;
        }

        /// <summary>
        /// The setters are private, so even derived classes cannot change these values after
        /// construction.
        /// </summary>
        public int IncidentDisplayId { get; private set; }

        public DateTime DetectionTimeLocal { get; private set; }

        public DlpIncidentStatus Status { get; private set; }

        public DlpIncidentAction Action { get; private set; }

        [AutoLocalized]
        public string CategoryName { get; private set; }

        public Guid PolicyId { get; private set; }

        public string PolicyName { get; private set; }

        public string Manager { get; private set; }

        public int DetectedObjectsCount { get; private set; }

        public bool IsArchived { get; private set; }
    }
}
