// Stand-in for the engine's Transform and RectTransform: a parent/child tree with local position,
// rotation and scale; world values are computed through the parents. RectTransform adds the UI
// layout values (anchors, pivot, sizeDelta, anchoredPosition) and computes its rect from them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum Space { World = 0, Self = 1 }

    public class Transform : Component, IEnumerable
    {
        internal GameObject mParentGo;
        internal List<Transform> mChildren = new List<Transform>();
        internal Vector3 mLocalPosition;
        internal Quaternion mLocalRotation = Quaternion.identity;
        internal Vector3 mLocalScale = Vector3.one;

        public Transform parent
        {
            get { return mParentGo != null ? mParentGo.transform : null; }
            // Unity logs a warning when a RectTransform's parent is set through this property.
            // This stub sets the parent without any warning, keeping world values as
            // SetParent(value, true) does.
            set { SetParent(value, true); }
        }
        public Transform root { get { Transform t = this; while (t.parent != null) t = t.parent; return t; } }
        public int childCount { get { return mChildren.Count; } }
        /// <summary>
        /// Enumerates a copy of the child list taken when the loop starts, so reparenting children
        /// inside the loop does not change what is visited. Unity walks the live children by index
        /// instead.
        /// </summary>
        public IEnumerator GetEnumerator() { return mChildren.ToArray().GetEnumerator(); }

        public void SetParent(Transform p) { SetParent(p, true); }
        public void SetParent(Transform p, bool worldPositionStays)
        {
            Vector3 pos = position, scale = lossyScale;
            Quaternion rot = rotation;
            Engine.ChangeActive(gameObject, () =>
            {
                if (mParentGo != null) mParentGo.transform.mChildren.Remove(this);
                mParentGo = p != null ? p.gameObject : null;
                if (p != null) p.mChildren.Add(this);
            });
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                Vector3 ps = p != null ? p.lossyScale : Vector3.one;
                localScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
            }
        }
        static float Div(float a, float b) { return b == 0 ? a : a / b; }

        public Transform Find(string n)
        {
            Transform t = this;
            foreach (string part in n.Split('/'))
            {
                Transform next = null;
                foreach (Transform c in t.mChildren) if (c.name == part) { next = c; break; }
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        public virtual Vector3 localPosition { get { return mLocalPosition; } set { mLocalPosition = value; } }
        public Quaternion localRotation { get { return mLocalRotation; } set { mLocalRotation = value; } }
        public Vector3 localScale { get { return mLocalScale; } set { mLocalScale = value; } }
        public Vector3 localEulerAngles { get { return mLocalRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }

        public Vector3 position
        {
            get { return parent != null ? parent.TransformPoint(mLocalPosition) : mLocalPosition; }
            set { localPosition = parent != null ? parent.InverseTransformPoint(value) : value; }
        }
        public Quaternion rotation
        {
            get { return parent != null ? parent.rotation * mLocalRotation : mLocalRotation; }
            set { localRotation = parent != null ? Quaternion.Inverse(parent.rotation) * value : value; }
        }
        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        public Vector3 lossyScale
        {
            get { return parent != null ? Vector3.Scale(parent.lossyScale, mLocalScale) : mLocalScale; }
        }
        public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation(value); } }
        public Vector3 right { get { return rotation * Vector3.right; } }
        public Vector3 up { get { return rotation * Vector3.up; } }

        public Vector3 TransformPoint(Vector3 p) { return rotation * Vector3.Scale(lossyScale, p) + position; }
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 s = lossyScale, l = Quaternion.Inverse(rotation) * (p - position);
            return new Vector3(Div(l.x, s.x), Div(l.y, s.y), Div(l.z, s.z));
        }
        public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z), Space.Self); }
        public void Rotate(Vector3 euler) { Rotate(euler, Space.Self); }
        public void Rotate(Vector3 euler, Space space)
        {
            Quaternion q = Quaternion.Euler(euler);
            if (space == Space.Self) localRotation = mLocalRotation * q;
            else rotation = q * rotation;
        }
        public void LookAt(Transform target) { LookAt(target.position, Vector3.up); }
        public void LookAt(Vector3 worldPosition) { LookAt(worldPosition, Vector3.up); }
        public void LookAt(Vector3 worldPosition, Vector3 worldUp)
        {
            Vector3 d = worldPosition - position;
            if (d != Vector3.zero) rotation = Quaternion.LookRotation(d, worldUp);
        }

        /// <summary>Replaces this Transform by a RectTransform with the same state (AddComponent&lt;RectTransform&gt;).</summary>
        internal void ConvertToRect()
        {
            var rt = new RectTransform
            {
                mGameObject = mGameObject, mParentGo = mParentGo, mChildren = mChildren,
                mLocalPosition = mLocalPosition, mLocalRotation = mLocalRotation, mLocalScale = mLocalScale,
            };
            if (parent != null) parent.mChildren[parent.mChildren.IndexOf(this)] = rt;
            mGameObject.mComponents[0] = rt;
        }
    }

    public class RectTransform : Transform
    {
        public delegate void ReapplyDrivenProperties(RectTransform driven);

        public Vector2 anchorMin = new Vector2(0.5f, 0.5f);
        public Vector2 anchorMax = new Vector2(0.5f, 0.5f);
        public Vector2 pivot = new Vector2(0.5f, 0.5f);
        public Vector2 sizeDelta = new Vector2(100, 100);

        /// <summary>Position of the pivot relative to the anchor reference point.</summary>
        public Vector2 anchoredPosition
        {
            get { return (Vector2)mLocalPosition - AnchorReference(); }
            set { Vector2 a = AnchorReference() + value; localPosition = new Vector3(a.x, a.y, mLocalPosition.z); }
        }

        Rect ParentRect()
        {
            RectTransform p = parent as RectTransform;
            return p != null ? p.rect : new Rect(0, 0, 0, 0);
        }

        Vector2 AnchorReference()
        {
            Rect pr = ParentRect();
            Vector2 amin = new Vector2(pr.x + pr.width * anchorMin.x, pr.y + pr.height * anchorMin.y);
            Vector2 amax = new Vector2(pr.x + pr.width * anchorMax.x, pr.y + pr.height * anchorMax.y);
            return amin + Vector2.Scale(amax - amin, pivot);
        }

        /// <summary>The rectangle in local space: its size is sizeDelta plus the anchors' share of the parent.</summary>
        public Rect rect
        {
            get
            {
                Rect pr = ParentRect();
                Vector2 size = sizeDelta + Vector2.Scale(anchorMax - anchorMin, new Vector2(pr.width, pr.height));
                return new Rect(-pivot.x * size.x, -pivot.y * size.y, size.x, size.y);
            }
        }


    }
}
