// Stand-in for the Revit host's database API (Autodesk.Revit.DB): only the members that this
// suite calls, plus the constructors that the tests and the example need to play the host.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        private const double Tolerance = 1e-9;

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public bool IsAlmostEqualTo(XYZ source)
        {
            double dx = X - source.X, dy = Y - source.Y, dz = Z - source.Z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz) <= Tolerance;
        }

        public override string ToString() => $"({X:F9}, {Y:F9}, {Z:F9})";
    }

    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ endpoint1, XYZ endpoint2)
        {
            _endPoints = new[] { endpoint1, endpoint2 };
        }

        public XYZ GetEndPoint(int index) => _endPoints[index];
    }

    public class Line : Curve
    {
        private Line(XYZ endpoint1, XYZ endpoint2) : base(endpoint1, endpoint2) { }

        /// <summary>
        /// Revit's Line.CreateBound throws when the two points lie closer than its short-curve
        /// tolerance; this one builds a line from any two points, even equal ones.
        /// </summary>
        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new Line(endpoint1, endpoint2);
    }

    public class Plane { }

    public class ElementId
    {
        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }

        public override string ToString() => IntegerValue.ToString();
    }

    public class Element
    {
        public Element(ElementId id)
        {
            Id = id;
        }

        public ElementId Id { get; }
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(ElementId id) : base(id) { }
    }

    public class Dimension : Element
    {
        private Dimension() : base(null) { }
    }

    public class IndependentTag : Element
    {
        private IndependentTag() : base(null) { }
    }

    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack
    }

    public enum FailureResolutionType
    {
        Default,
        DeleteElements,
        MoveElements
    }

    public class FailureDefinitionId : IEquatable<FailureDefinitionId>
    {
        public FailureDefinitionId(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; }

        public bool Equals(FailureDefinitionId other) => !(other is null) && Guid == other.Guid;
        public override bool Equals(object obj) => Equals(obj as FailureDefinitionId);
        public override int GetHashCode() => Guid.GetHashCode();
        public static bool operator ==(FailureDefinitionId left, FailureDefinitionId right) => left is null ? right is null : left.Equals(right);
        public static bool operator !=(FailureDefinitionId left, FailureDefinitionId right) => !(left == right);
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId(new Guid("5a1e4c3b-7d2f-4f0e-9b6a-3c8d2e1f0a47"));
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _failureDefinitionId;

        /// <summary>
        /// Revit has no public constructor here and hands out these accessors only during failure
        /// processing; this one is built from an id and the resolution types said to be tried.
        /// </summary>
        public FailureMessageAccessor(FailureDefinitionId failureDefinitionId, params FailureResolutionType[] attemptedResolutionTypes)
        {
            _failureDefinitionId = failureDefinitionId;
            AttemptedResolutionTypes = attemptedResolutionTypes;
        }

        internal IList<FailureResolutionType> AttemptedResolutionTypes { get; }

        public FailureDefinitionId GetFailureDefinitionId() => _failureDefinitionId;
    }

    public class FailuresAccessor
    {
        private readonly IList<FailureMessageAccessor> _failureMessages;

        public FailuresAccessor(params FailureMessageAccessor[] failureMessages)
        {
            _failureMessages = failureMessages;
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => _failureMessages;

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure) => failure.AttemptedResolutionTypes;
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }
}
