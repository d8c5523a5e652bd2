/*
 * Wraps one loop Device as a tree node whose text is the product code of the device's concrete
 * type, looked up for the current UI culture; instances come only from Build.
 */
using System.Windows.Forms;
using IlcDescriptor;
using VirtualLoopStruct.Devices;

namespace IntelligentLoopCalculator.LoopVisualization.TreeNodes
{
    public class DeviceSingleNode : TreeNode
    {
        #region Data members
        private Device _device;
        #endregion

        #region Builder methods
        /// <summary>
        /// A null device yields null instead of an exception, so callers must check the result
        /// before adding it to a tree.
        /// </summary>
        public static DeviceSingleNode Build(Device device)
        {
            DeviceSingleNode node = null;
            if (device != null)
            {
                node = new DeviceSingleNode(device);
            }
            return node;
        }
        #endregion

        #region Constructors
        private DeviceSingleNode(Device device)
        {
            _device = device;

            //Imposta il testo da usare sul nodo dell'albero
            ProductTypeDescriptor productDescriptor = new ProductTypeDescriptor(Application.CurrentCulture);
            // GetType gives the concrete subclass, so the text shows the actual product's code.
            Text = productDescriptor.GetProductCode(device.GetType());
        }
        #endregion

        #region Public properties
        public Device Device { get { return _device; }}
        #endregion
    }
}
