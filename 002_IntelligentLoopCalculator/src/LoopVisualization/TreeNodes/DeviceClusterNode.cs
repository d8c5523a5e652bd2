using System;
using System.Windows.Forms;
using IlcDescriptor;

namespace IntelligentLoopCalculator.LoopVisualization.TreeNodes
{
    /// <summary>
    /// Tree node for all devices sharing one loop product type and optional remote type; its text
    /// shows both codes joined by " + ".
    /// </summary>
    public class DeviceClusterNode : TreeNode
    {
        #region Data members
        private Type _loopProductType;
        private Type _remoteProductType;
        #endregion

        #region Builder methods
        /// <summary>
        /// Returns null when loopProductType is null, so callers must check the result before
        /// adding it to a tree.
        /// </summary>
        public static DeviceClusterNode Build(Type loopProductType, Type remoteProductType)
        {
            DeviceClusterNode node = null;
            if (loopProductType != null)
            {
                node = new DeviceClusterNode(loopProductType, remoteProductType);
            }
            return node;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Private so that nodes are only made through Build, which guarantees a non-null loop
        /// type.
        /// </summary>
        private DeviceClusterNode(Type loopProductType, Type remoteProductType)
        {
            _loopProductType = loopProductType;
            _remoteProductType = remoteProductType;

            //Imposta il testo da usare sul nodo dell'albero
            ProductTypeDescriptor productDescriptor = new ProductTypeDescriptor(Application.CurrentCulture);
            Text = productDescriptor.GetProductCode(loopProductType);
            // A null remote type marks a single-address product and leaves just the primary code.
            if (remoteProductType != null)
            {
                Text += " + ";
                Text += productDescriptor.GetProductCode(remoteProductType);
            }
        }
        #endregion
        #region Public properties
        /// <summary>
        /// Restituisce un riferimento al tipo primario usato per l'inserimento del prodotto nel loop
        /// </summary>
        public Type LoopProductType { get { return _loopProductType; } }
        /// <summary>
        /// Restituisce un riferimento al tipo secondario (per prodotti a doppio indirizzo) usato
        /// per l'inserimento del prodotto nel loop e per l'abbinamento con il tipo primario
        /// </summary>
        public Type RemoteProductType { get { return _remoteProductType; } } 
        #endregion
    }
}
