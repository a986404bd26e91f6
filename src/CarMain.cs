/*
 * Drives the car from shared static inputs each frame. Update derives engine RPM from the mean
 * front wheel rpm times the current gear ratio, lets ShiftGears adjust the gear, sets the audio
 * pitch, then applies steering, motor torque and brake torque to both front wheels. The values
 * gaz, direksiyon and fren are only read here.
 */
using System;
using UnityEngine;

[System.Serializable]
public class CarMain : MonoBehaviour
{
    public WheelCollider FrontLeftWheel;
    public WheelCollider FrontRightWheel;
    public float[] GearRatio;
    public int CurrentGear;
    public float EngineTorque = 230F;
    public float MaxEngineRPM = 3000F;
    public float MinEngineRPM = 1000F;
    [System.NonSerialized]
    public static float EngineRPM;
    [System.NonSerialized]
    public static float gaz;
    [System.NonSerialized]
    public static float direksiyon;
    [System.NonSerialized]
    public static float fren;
    [System.NonSerialized]
    public static float elFreni;

    public virtual void Start()
    {
        //kütle merkezini ayarlama

        rigidbody.centerOfMass = rigidbody.centerOfMass + new Vector3(0, -0.9F, 0.35F);
    }

    public virtual void Update()
    {
        EngineRPM = (FrontRightWheel.rpm + FrontLeftWheel.rpm) / 2 * GearRatio[CurrentGear];
        ShiftGears();
        // Pitch rises from 1 with RPM and is capped at 2; e.g. 1500 / 3000 gives 1.5.
        audio.pitch = Mathf.Abs(EngineRPM / MaxEngineRPM) + 1.0F;
        if (audio.pitch <= 2F)
        {
        }
        else
        {
            audio.pitch = 2F;
        }

        // Steering angle scales linearly with direksiyon, so an input of 0.5 gives 14 degrees.
        FrontLeftWheel.steerAngle = 28 * direksiyon;
        FrontRightWheel.steerAngle = 28 * direksiyon;
        // Torque is divided by the gear ratio, so a larger ratio gives less push; e.g. 230 / 5 =
        // 46 times gaz.
        FrontLeftWheel.motorTorque = EngineTorque / GearRatio[CurrentGear] * gaz;
        FrontRightWheel.motorTorque = EngineTorque / GearRatio[CurrentGear] * gaz;
        FrontLeftWheel.brakeTorque = fren;
        FrontRightWheel.brakeTorque = fren;
    }

    public virtual void ShiftGears()
    {
        int NewGear;

        if (EngineRPM >= MaxEngineRPM)
        {
            NewGear = CurrentGear;
            // Upshift picks the lowest gear whose ratio keeps the left wheel rpm below
            // MaxEngineRPM; e.g. rpm 500 with ratios 10, 5, 2 gives 5000 then 2500, so gear 1. If
            // no gear fits, the gear stays.
            for (int ix = 0; ix < GearRatio.Length; ix++)
            {
                if (FrontLeftWheel.rpm * GearRatio[ix] < MaxEngineRPM)
                {
                    NewGear = ix;
                    break;
                }

            }
            CurrentGear = NewGear;
        }


        if (EngineRPM <= MinEngineRPM)
        {
            NewGear = CurrentGear;
            // Downshift scans from the highest gear down to the first one that lifts RPM above
            // MinEngineRPM.
            for (int ix = GearRatio.Length - 1; ix >= 0; ix--)
            {
                if (FrontLeftWheel.rpm * GearRatio[ix] > MinEngineRPM)
                {
                    NewGear = ix;
                    break;
                }
            }
            CurrentGear = NewGear;
        }
    }
}
