using System.Collections.Generic;

namespace DraroRen.Devices.Matrices
{
    /// <summary>
    /// A saved preset of a controller over all the devices it tracks.
    /// </summary>
    public class GlobalMatrixPreset
    {
        /// <summary>
        /// Only the name can change after the preset is made.
        /// </summary>
        public GlobalMatrixPreset(string key, string name, IDictionary<string, MatrixPreset> presets)
        {
            this.Key = key;
            this.Name = name;
            this.Presets = presets;
        }
        public string Key { get; }
        public string Name { get; set; }
        /// <summary>
        /// Each device's preset, under the key by which the controller's MatrixDevices holds that
        /// device.
        /// </summary>
        public IDictionary<string, MatrixPreset> Presets { get; }
    }
}
