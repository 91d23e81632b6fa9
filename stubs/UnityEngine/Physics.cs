// Stand-in for the Unity engine (UnityEngine): plain rigid bodies, box / sphere / wheel colliders, contacts and raycasts.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public Vector3 centerOfMass;
        public float mass = 1;
        public float drag;
        public bool useGravity = true;
        public bool isKinematic;
        internal Vector3 force;

        public void AddForce(float x, float y, float z) => force += new Vector3(x, y, z);
        public void AddForce(Vector3 f) => force += f;
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;

        internal Rigidbody attachedRigidbody
        {
            get
            {
                for (Transform t = transform; t != null; t = t.parent)
                {
                    Rigidbody r = t.gameObject.rigidbody;
                    if (r != null) return r;
                }
                return null;
            }
        }

        public Bounds bounds
        {
            get
            {
                Extent(out Vector3 min, out Vector3 max);
                return new Bounds { min = min, max = max };
            }
        }

        internal virtual void Extent(out Vector3 min, out Vector3 max) { min = max = transform.position; }
        internal virtual bool Raycast(Ray ray, out float distance) { distance = 0; return false; }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;

        internal override void Extent(out Vector3 min, out Vector3 max)
        {
            min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
            max = -min;
            Vector3 at = transform.position;
            Quaternion turn = transform.rotation;
            for (int i = 0; i < 8; i++)
            {
                Vector3 corner = center + new Vector3((i & 1) == 0 ? -size.x / 2 : size.x / 2, (i & 2) == 0 ? -size.y / 2 : size.y / 2, (i & 4) == 0 ? -size.z / 2 : size.z / 2);
                Vector3 p = at + turn * corner;
                for (int k = 0; k < 3; k++) { min[k] = Math.Min(min[k], p[k]); max[k] = Math.Max(max[k], p[k]); }
            }
        }

        internal override bool Raycast(Ray ray, out float distance)
        {
            Vector3 o = transform.InverseTransformPoint(ray.origin) - center;
            Vector3 d = transform.InverseTransformDirection(ray.direction);
            float near = float.MinValue, far = float.MaxValue;
            distance = 0;
            for (int k = 0; k < 3; k++)
            {
                float h = size[k] / 2;
                if (Math.Abs(d[k]) < 1e-9f) { if (o[k] < -h || o[k] > h) return false; continue; }
                float t1 = (-h - o[k]) / d[k], t2 = (h - o[k]) / d[k];
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
            }
            if (near > far || near < 0) return false;
            distance = near;
            return true;
        }
    }

    public class SphereCollider : Collider
    {
        public Vector3 center;
        public float radius = 0.5f;

        internal override void Extent(out Vector3 min, out Vector3 max)
        {
            Vector3 c = transform.TransformPoint(center);
            min = c - Vector3.one * radius;
            max = c + Vector3.one * radius;
        }

        internal override bool Raycast(Ray ray, out float distance)
        {
            Vector3 m = ray.origin - transform.TransformPoint(center);
            float b = Vector3.Dot(m, ray.direction), c = Vector3.Dot(m, m) - radius * radius;
            distance = 0;
            if (c <= 0 || b > 0) return false;
            float disc = b * b - c;
            if (disc < 0) return false;
            distance = -b - (float)Math.Sqrt(disc);
            return true;
        }
    }

    public struct Bounds
    {
        public Vector3 min, max;
        public Vector3 center => (min + max) / 2;
        public Vector3 size => max - min;
    }

    public struct WheelHit
    {
        public Vector3 point;
        public float sidewaysSlip;
        public Collider collider;
    }

    public class WheelCollider : Collider
    {
        public Vector3 center;
        public float radius = 0.5f;
        public float suspensionDistance = 0.3f;
        public float motorTorque;
        public float brakeTorque;
        public float steerAngle;
        public float rpm { get; internal set; }
        internal WheelHit lastHit;
        internal bool grounded;

        public bool GetGroundHit(out WheelHit hit)
        {
            hit = lastHit;
            return grounded;
        }

        internal override void Extent(out Vector3 min, out Vector3 max)
        {
            Vector3 c = transform.TransformPoint(center);
            min = c - Vector3.one * radius;
            max = c + Vector3.one * radius;
        }
    }

    public class Collision
    {
        public Collider collider { get; internal set; }
        public GameObject gameObject => collider.gameObject;
        public Transform transform => collider.transform;
    }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);

        public static bool Raycast(Ray ray, out RaycastHit hitInfo) => Raycast(ray.origin, ray.direction, out hitInfo, float.PositiveInfinity);

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
        {
            hitInfo = new RaycastHit();
            Ray ray = new Ray(origin, direction);
            float best = distance;
            bool found = false;
            foreach (Collider c in Engine.Colliders())
            {
                if (c is WheelCollider) continue;
                if (c.Raycast(ray, out float d) && d > 0 && d <= best)
                {
                    best = d;
                    found = true;
                    hitInfo = new RaycastHit { collider = c, point = ray.GetPoint(d), distance = d };
                }
            }
            return found;
        }

        static bool Overlap((Vector3 min, Vector3 max) a, (Vector3 min, Vector3 max) b, out Vector3 push)
        {
            Vector3 amin = a.min, amax = a.max, bmin = b.min, bmax = b.max;
            push = Vector3.zero;
            float least = float.MaxValue;
            for (int k = 0; k < 3; k++)
            {
                if (amax[k] <= bmin[k] || bmax[k] <= amin[k]) return false;
                float up = bmax[k] - amin[k], down = amax[k] - bmin[k];
                if (up < least) { least = up; push = Vector3.zero; push[k] = up; }
                if (down < least) { least = down; push = Vector3.zero; push[k] = -down; }
            }
            return true;
        }

        static readonly HashSet<(Collider, Collider)> triggers = new HashSet<(Collider, Collider)>();
        static readonly HashSet<(Collider, Collider)> contacts = new HashSet<(Collider, Collider)>();

        internal static void Reset() { triggers.Clear(); contacts.Clear(); }

        internal static void Step(float dt)
        {
            List<Collider> all = Engine.Colliders();
            // Bodies here only move and are never turned, and centerOfMass is never read, whereas
            // in Unity contacts and off-centre forces also spin a Rigidbody.
            foreach (Rigidbody body in Engine.Components<Rigidbody>())
            {
                if (body.isKinematic) { body.force = Vector3.zero; continue; }
                if (body.useGravity) body.velocity += gravity * dt;
                body.velocity += body.force / body.mass * dt;
                body.force = Vector3.zero;
                if (body.drag > 0) body.velocity *= Math.Max(0, 1 - body.drag * dt);
                Wheels(body, all, dt);
                body.transform.position += body.velocity * dt;
            }

            var nowTriggers = new HashSet<(Collider, Collider)>();
            var nowContacts = new HashSet<(Collider, Collider)>();
            int count = all.Count;
            var bodies = new Rigidbody[count];
            var boxes = new (Vector3, Vector3)[count];
            void Measure(int k) { all[k].Extent(out Vector3 min, out Vector3 max); boxes[k] = (min, max); }
            for (int k = 0; k < count; k++) { bodies[k] = all[k].attachedRigidbody; Measure(k); }
            for (int i = 0; i < count; i++)
            {
                Collider a = all[i];
                Rigidbody body = bodies[i];
                if (body is null || a is WheelCollider) continue;
                for (int j = 0; j < count; j++)
                {
                    Collider b = all[j];
                    Rigidbody other = bodies[j];
                    if (j == i || b is WheelCollider || ReferenceEquals(other, body)) continue;
                    // Overlap compares the world axis-aligned boxes from Extent, so a rotated box
                    // or a sphere collides as its bounding box, unlike Unity, which tests the real
                    // shapes.
                    if (!Overlap(boxes[i], boxes[j], out Vector3 push)) continue;
                    bool seen = nowTriggers.Contains((b, a)) || nowContacts.Contains((b, a));
                    if (a.isTrigger || b.isTrigger) { if (!seen) nowTriggers.Add((a, b)); continue; }
                    if (!seen) nowContacts.Add((a, b));
                    if (body.isKinematic || other != null && !other.isKinematic && other.mass < body.mass) continue;
                    body.transform.position += push;
                    for (int k = 0; k < count; k++) if (ReferenceEquals(bodies[k], body)) Measure(k);
                    Vector3 n = push.normalized;
                    float into = Vector3.Dot(body.velocity, n);
                    if (into < 0) body.velocity -= n * into;
                    if (n.y > 0 && other != null) { body.velocity.x = other.velocity.x; body.velocity.z = other.velocity.z; }
                }
            }

            foreach (var pair in nowTriggers)
                Pair(pair, triggers.Contains(pair) ? "OnTriggerStay" : "OnTriggerEnter");
            foreach (var pair in triggers)
                if (!nowTriggers.Contains(pair) && !pair.Item1.destroyed && !pair.Item2.destroyed) Pair(pair, "OnTriggerExit");
            // Only OnCollisionEnter is sent, whereas Unity also sends OnCollisionStay and
            // OnCollisionExit.
            foreach (var pair in nowContacts)
                if (!contacts.Contains(pair))
                {
                    Engine.Message(pair.Item1.gameObject, "OnCollisionEnter", new Collision { collider = pair.Item2 });
                    Engine.Message(pair.Item2.gameObject, "OnCollisionEnter", new Collision { collider = pair.Item1 });
                }
            triggers.Clear(); triggers.UnionWith(nowTriggers);
            contacts.Clear(); contacts.UnionWith(nowContacts);
        }

        static void Pair((Collider a, Collider b) pair, string message)
        {
            Engine.Message(pair.a.gameObject, message, pair.b);
            Engine.Message(pair.b.gameObject, message, pair.a);
            Rigidbody body = pair.a.attachedRigidbody, other = pair.b.attachedRigidbody;
            if (body != null && body.gameObject != pair.a.gameObject) Engine.Message(body.gameObject, message, pair.b);
            if (other != null && other.gameObject != pair.b.gameObject) Engine.Message(other.gameObject, message, pair.a);
        }

        static void Wheels(Rigidbody body, List<Collider> all, float dt)
        {
            WheelCollider[] wheels = Array.ConvertAll(all.FindAll(c => c is WheelCollider w && w.attachedRigidbody == body).ToArray(), c => (WheelCollider)c);
            if (wheels.Length == 0) return;
            float lift = 0, steer = 0, steerCount = 0, span = 0;
            bool onGround = false;
            Vector3 fwd = body.transform.forward;
            foreach (WheelCollider w in wheels)
            {
                Vector3 c = w.transform.TransformPoint(w.center);
                w.grounded = false;
                float reach = w.suspensionDistance + w.radius;
                foreach (Collider g in all)
                {
                    if (g.isTrigger || g is WheelCollider || g.attachedRigidbody == body) continue;
                    // Each wheel probes straight down in world space, whereas Unity's
                    // WheelCollider casts along the suspension's local down direction.
                    if (g.Raycast(new Ray(c, Vector3.down), out float d) && d <= reach + 1e-3f)
                    {
                        w.grounded = true;
                        // sidewaysSlip is just the body's sideways speed divided by 10, not
                        // Unity's tyre slip model.
                        w.lastHit = new WheelHit { point = c + Vector3.down * d, collider = g, sidewaysSlip = Vector3.Dot(body.velocity, body.transform.right) / 10 };
                        lift = Math.Max(lift, reach - d);
                    }
                }
                float along = Vector3.Dot(body.velocity, fwd);
                // rpm follows the body's forward speed even in the air, unlike Unity, where the
                // wheel spins on its own; with radius 0.5, a speed of 3.14 m/s gives 60.
                w.rpm = along / (2 * Mathf.PI * w.radius) * 60;
                span = Math.Max(span, Math.Abs(body.transform.InverseTransformPoint(c).z) * 2);
                if (!w.grounded) continue;
                onGround = true;
                body.velocity += fwd * (w.motorTorque / w.radius / body.mass * dt);
                if (w.brakeTorque > 0)
                {
                    float slow = w.brakeTorque / w.radius / body.mass * dt;
                    along = Vector3.Dot(body.velocity, fwd);
                    body.velocity -= fwd * (Math.Abs(along) <= slow ? along : Math.Sign(along) * slow);
                }
                if (w.steerAngle != 0) { steer += w.steerAngle; steerCount++; }
            }
            if (!onGround) return;
            body.transform.position += Vector3.up * lift;
            if (body.velocity.y < 0) body.velocity.y = 0;
            Vector3 side = body.transform.right;
            // All sideways velocity is removed, so grounded wheels never slide, unlike Unity's
            // friction curves.
            body.velocity -= side * Vector3.Dot(body.velocity, side);
            if (steerCount > 0 && span > 0)
            {
                float speed = Vector3.Dot(body.velocity, fwd);
                // Steering turns the body directly by speed times the tangent of the mean steer
                // angle divided by the wheel span, rather than through tyre forces as in Unity.
                float yaw = speed * (float)Math.Tan(steer / steerCount * Math.PI / 180) / span * dt * 180 / Mathf.PI;
                body.transform.rotation = Quaternion.Euler(0, yaw, 0) * body.transform.rotation;
                body.velocity = Quaternion.Euler(0, yaw, 0) * body.velocity;
            }
        }
    }
}
