// Stand-in for the Unity engine's Transform: a 2-D hierarchy where the world position is the
// parent's world position plus the local position, scaled and turned about z by the parent.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        Transform _parent;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        internal Vector3 localEulerAngles;

        public Quaternion localRotation
        {
            get { return Quaternion.Euler(localEulerAngles.x, localEulerAngles.y, localEulerAngles.z); }
            set { localEulerAngles = value.eulerAngles; }
        }

        /// <summary>Setting it keeps the world position.</summary>
        public Transform parent
        {
            get { return _parent; }
            set
            {
                Vector3 world = position;
                if (_parent != null) _parent.children.Remove(this);
                _parent = value;
                if (_parent != null) _parent.children.Add(this);
                position = world;
            }
        }

        public Vector3 position
        {
            get { return _parent == null ? localPosition : _parent.TransformPoint(localPosition); }
            set { localPosition = _parent == null ? value : _parent.InverseTransformPoint(value); }
        }

        /// <summary>
        /// Only z angles are summed here. Unity's world rotation also includes x and y, so
        /// positions in this stub ignore any tilt about those axes.
        /// </summary>
        internal float worldAngle { get { return localEulerAngles.z + (_parent == null ? 0 : _parent.worldAngle); } }

        internal Vector3 worldScale
        {
            get
            {
                if (_parent == null) return localScale;
                Vector3 p = _parent.worldScale;
                return new Vector3(p.x * localScale.x, p.y * localScale.y, p.z * localScale.z);
            }
        }

        Vector3 TransformPoint(Vector3 local)
        {
            Vector3 s = worldScale;
            double a = worldAngle * Math.PI / 180;
            float x = local.x * s.x, y = local.y * s.y;
            Vector3 p = position;
            return new Vector3(p.x + (float)(x * Math.Cos(a) - y * Math.Sin(a)), p.y + (float)(x * Math.Sin(a) + y * Math.Cos(a)), p.z + local.z * s.z);
        }

        Vector3 InverseTransformPoint(Vector3 world)
        {
            Vector3 s = worldScale;
            Vector3 p = position;
            double a = -worldAngle * Math.PI / 180;
            float dx = world.x - p.x, dy = world.y - p.y;
            float x = (float)(dx * Math.Cos(a) - dy * Math.Sin(a)), y = (float)(dx * Math.Sin(a) + dy * Math.Cos(a));
            return new Vector3(x / s.x, y / s.y, (world.z - p.z) / s.z);
        }

        /// <summary>
        /// This adds the Euler angles directly, which matches Unity only for a turn about z alone.
        /// </summary>
        public void Rotate(Vector3 eulers) { localEulerAngles = localEulerAngles + eulers; }

        public Transform GetChild(int index) { return children[index]; }

        internal Transform Root() { return _parent == null ? this : _parent.Root(); }
    }
}
