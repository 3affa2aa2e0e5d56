/*
 * A status effect that, while m_enablePing is set, plays a ping effect on the character more often
 * as it nears the closest beacon in range. Once a second it searches again for that beacon. Every
 * update it measures XZ distance to the beacon and divides it by the beacon's range. From that
 * ratio it picks the interval between pings and which of the near, medium or far effects to play.
 */
using UnityEngine;

public class WH_LokiBelt : SE_Stats
{
    public bool m_enablePing;

    public EffectList m_pingEffectNear = new EffectList();

    public EffectList m_pingEffectMed = new EffectList();

    public EffectList m_pingEffectFar = new EffectList();

    public float m_closerTriggerDistance = 4f;

    public float m_furtherTriggerDistance = 6f;

    /// <summary>
    /// Seconds between pings when standing on the beacon; m_distantFrequency is the interval at or
    /// beyond the beacon's range.
    /// </summary>
    public float m_closeFrequency = 0.5f;

    public float m_distantFrequency = 3f;

    private float m_updateBeaconTimer;

    private float m_pingTimer;

    private Beacon m_beacon;

    private float m_lastDistance;

    public override void UpdateStatusEffect(float dt)
    {
        if (!m_enablePing)
        {
            return;
        }

        this.m_updateBeaconTimer += dt;
        // The beacon search runs at most once per second, and the timer is zeroed rather than
        // reduced, so leftover time is dropped.
        if (this.m_updateBeaconTimer > 1f)
        {
            this.m_updateBeaconTimer = 0f;
            Beacon beacon = Beacon.FindClosestBeaconInRange(base.m_character.transform.position);
            if (beacon != this.m_beacon)
            {
                this.m_beacon = beacon;
                if (this.m_beacon)
                {
                    this.m_lastDistance = Utils.DistanceXZ(base.m_character.transform.position, this.m_beacon.transform.position);
                    // A newly found beacon starts from a zero ping timer, so its first ping waits
                    // a full interval.
                    this.m_pingTimer = 0f;
                }
            }
        }
        if (!(this.m_beacon != null))
        {
            return;
        }
        float distance = Utils.DistanceXZ(base.m_character.transform.position, this.m_beacon.transform.position);
        // Example: 6 units from a beacon of range 20 gives 0.3, an interval of lerp(0.5, 3, 0.3) =
        // 1.25 s, and the medium effect.
        float normalizedDistance = Mathf.Clamp01(distance / this.m_beacon.m_range);
        float frequency = Mathf.Lerp(this.m_closeFrequency, this.m_distantFrequency, normalizedDistance);
        this.m_pingTimer += dt;
        if (!(this.m_pingTimer > frequency))
        {
            return;
        }
        this.m_pingTimer = 0f;
        if (normalizedDistance < 0.2f)
        {
            this.m_pingEffectNear.Create(base.m_character.transform.position, base.m_character.transform.rotation, base.m_character.transform);
        }
        else if (normalizedDistance < 0.6f)
        {
            this.m_pingEffectMed.Create(base.m_character.transform.position, base.m_character.transform.rotation, base.m_character.transform);
        }
        else
        {
            this.m_pingEffectFar.Create(base.m_character.transform.position, base.m_character.transform.rotation, base.m_character.transform);
        }
        this.m_lastDistance = distance;
    }
}
