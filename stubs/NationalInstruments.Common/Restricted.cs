// Stand-in for the common waveform services: what a driver binding uses to fill a waveform or a
// spectrum in place, without raising change events until it is done.
using System;

namespace NationalInstruments.Restricted
{
    public enum WaveformChangeType
    {
        AllFields,
        AllNonDataProperties,
        DataAndTiming,
        EntireWaveform
    }

    public enum SpectrumChangeType
    {
        AllFields,
        AllNonDataProperties
    }

    public interface IAnalogWaveformService2<T>
    {
        void InvalidateData();

        ArraySegment<T> RequestBuffer(int sampleCount);

        void LoadDataNoChangedEvent(T[] data);

        void SetTimingNoChangedEvent(PrecisionWaveformTiming timing);

        void OnChanged(int startIndex, int count, WaveformChangeType changeType);
    }

    public interface ISpectrumService<T>
    {
        void InvalidateData();

        ArraySegment<T> RequestBuffer(int sampleCount);

        void LoadDataNoChangedEvent(T[] data);

        void SetStartFrequencyNoChangedEvent(double startFrequency);

        void SetFrequencyIncrementNoChangedEvent(double frequencyIncrement);

        void OnChanged(int startIndex, int count, SpectrumChangeType changeType);
    }
}
