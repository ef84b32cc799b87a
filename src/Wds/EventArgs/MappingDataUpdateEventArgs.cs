namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.EventArgs
{
    using System;

    /// <summary>
    /// The mapping data update event args.
    /// </summary>
    public class MappingDataUpdateEventArgs : System.EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MappingDataUpdateEventArgs"/> class.
        /// </summary>
        /// <param name="pixels">
        /// The pixels.
        /// </param>
        /// <param name="dataType">
        /// The data type.
        /// </param>
        /// <param name="data">
        /// The data.
        /// </param>
        public MappingDataUpdateEventArgs(short pixels, DataType dataType, Array data)
        {
            // The arguments are stored as given, with no checks. Pixels is not compared with the
            // length of Data, and a null array is kept as null.
            this.Pixels = pixels;
            this.DataType = dataType;
            // Data is typed as Array rather than a generic, so listeners must look at DataType to
            // know the element type before they cast it. The same array reference stays shared
            // with whoever raised the event.
            this.Data = data;
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        public Array Data { get; }

        /// <summary>
        /// Gets the data type.
        /// </summary>
        public DataType DataType { get; }

        /// <summary>
        /// Gets the pixels.
        /// </summary>
        public short Pixels { get; }
    }
}
