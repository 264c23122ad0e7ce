// Stand-in for the common waveform and spectrum types: a complex waveform made from an array and a
// timing, and the analog waveform and spectrum that the fetches fill through their services.
using System;
using NationalInstruments.Restricted;

namespace NationalInstruments
{
    public sealed class ComplexWaveform<T>
    {
        private readonly T[] _data;

        public ComplexWaveform(T[] data, PrecisionWaveformTiming timing)
        {
            _data = data;
            PrecisionTiming = timing;
        }

        public PrecisionWaveformTiming PrecisionTiming { get; }

        public int SampleCount
        {
            get { return _data.Length; }
        }

        public T[] GetRawData()
        {
            return _data;
        }
    }

    public sealed class AnalogWaveform<T> : IServiceProvider, IAnalogWaveformService2<T>
    {
        private T[] _data;

        public AnalogWaveform(int sampleCount)
        {
            _data = new T[sampleCount];
            PrecisionTiming = PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(1), new PrecisionTimeSpan(0));
        }

        public PrecisionWaveformTiming PrecisionTiming { get; private set; }

        public int SampleCount
        {
            get { return _data.Length; }
        }

        public T[] GetRawData()
        {
            return _data;
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(IAnalogWaveformService2<T>) ? this : null;
        }

        void IAnalogWaveformService2<T>.InvalidateData()
        {
            _data = new T[0];
        }

        ArraySegment<T> IAnalogWaveformService2<T>.RequestBuffer(int sampleCount)
        {
            _data = new T[sampleCount];
            return new ArraySegment<T>(_data);
        }

        void IAnalogWaveformService2<T>.LoadDataNoChangedEvent(T[] data)
        {
            _data = data ?? new T[0];
        }

        void IAnalogWaveformService2<T>.SetTimingNoChangedEvent(PrecisionWaveformTiming timing)
        {
            PrecisionTiming = timing;
        }

        /// <summary>
        /// OnChanged has an empty body in this stub, as does Spectrum's, so a fill ends with no
        /// change notification. The library's waveform raises its change event from this call.
        /// </summary>
        void IAnalogWaveformService2<T>.OnChanged(int startIndex, int count, WaveformChangeType changeType)
        {
        }
    }

    public sealed class Spectrum<T> : IServiceProvider, ISpectrumService<T>
    {
        private T[] _data;

        public Spectrum(int sampleCount)
        {
            _data = new T[sampleCount];
        }

        public Spectrum(T[] data, double startFrequency, double frequencyIncrement)
        {
            _data = data;
            StartFrequency = startFrequency;
            FrequencyIncrement = frequencyIncrement;
        }

        public double StartFrequency { get; private set; }

        public double FrequencyIncrement { get; private set; }

        public int SampleCount
        {
            get { return _data.Length; }
        }

        public T[] GetData()
        {
            return _data;
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(ISpectrumService<T>) ? this : null;
        }

        void ISpectrumService<T>.InvalidateData()
        {
            _data = new T[0];
        }

        ArraySegment<T> ISpectrumService<T>.RequestBuffer(int sampleCount)
        {
            _data = new T[sampleCount];
            return new ArraySegment<T>(_data);
        }

        void ISpectrumService<T>.LoadDataNoChangedEvent(T[] data)
        {
            _data = data ?? new T[0];
        }

        void ISpectrumService<T>.SetStartFrequencyNoChangedEvent(double startFrequency)
        {
            StartFrequency = startFrequency;
        }

        void ISpectrumService<T>.SetFrequencyIncrementNoChangedEvent(double frequencyIncrement)
        {
            FrequencyIncrement = frequencyIncrement;
        }

        void ISpectrumService<T>.OnChanged(int startIndex, int count, SpectrumChangeType changeType)
        {
        }
    }
}
