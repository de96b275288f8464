/*
 * Declares entry points of the native ECAMCurvePlan library. They take motion parameters, either
 * one set by pointer or an array with a count, together with a CurveWorkspace pointer. Each form
 * has a matching free function that takes the same workspace pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MotionData;
using CurveBuffers;

namespace Interpolation
{
    /// <summary>
    /// Native curve interpolation calls
    /// </summary>
    class InterpolatorNative
    {
        /// <summary>
        /// The byte result is passed back unchanged; its meaning is defined by the native library.
        /// </summary>
        [DllImport("ECAMCurvePlan", EntryPoint = "Interpolator")]
        unsafe internal static extern byte Interpolator(MotionParams* acts, CurveWorkspace* data);

        [DllImport("ECAMCurvePlan", EntryPoint = "free_interpolator")]
        unsafe internal static extern void FreeInterpolator(CurveWorkspace* data);

        [DllImport("ECAMCurvePlan", EntryPoint = "mutil_Interpolator")]
        unsafe internal static extern byte MutilInterpolator(MotionParams[] act_array, Int32 count, CurveWorkspace* data);

        /// <summary>
        /// [In, Out] has the marshaler copy the array back after the call, so element changes made
        /// natively reach the caller's array.
        /// </summary>
        [DllImport("ECAMCurvePlan", EntryPoint = "mutil_Interpolator_speedContinueMode")]
        unsafe internal static extern byte MutilInterpolatorSpeedContinueMode(
            [In, Out] MotionParams[] act_array, Int32 count, CurveWorkspace* data);

        [DllImport("ECAMCurvePlan", EntryPoint = "free_mutil_interpolator")]
        unsafe internal static extern void FreeMutilInterpolator(CurveWorkspace* data);
    }
}
