using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IntelligentLoopCalculator.Localization;
using IlcDescriptor;
using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace IntelligentLoopCalculator.ProductsSelection
{
    /// <summary>
    /// Lists the active device types passed in, one item per type with the type in its Tag, grouped
    /// by the device family each instance reports.
    /// </summary>
    public class DevicesListView : ListView
    {
        /// <summary>
        /// Raised on both select and deselect; remoteOutputCompatibleTypes is null when the
        /// selected type cannot drive a remote output.
        /// </summary>
        public delegate void DeviceListViewSelectionChangedHandler(Type productType, List<Type> remoteOutputCompatibleTypes, bool IsSelected);
        public event DeviceListViewSelectionChangedHandler DeviceListViewSelectionChanged;

        #region Initialization
        public DevicesListView()
        {
            Dock = DockStyle.Fill;
            View = View.Details;
            MultiSelect = false;
            HideSelection = false;
            // Single selection is enforced, so a change of item raises this handler twice: once
            // with IsSelected false for the old item, then true for the new one.
            ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(DevicesListView_ItemSelectionChanged);
            CaptionsLocalizer localizer = new CaptionsLocalizer(Application.CurrentCulture);
            Columns.Add(localizer.Localize("ProductsSelection_DevicesListView_1stColHeadText"));
            Columns.Add(localizer.Localize("ProductsSelection_DevicesListView_2ndColHeadText"));
            // With no items yet, columns are sized to their headers so the captions stay readable.
            AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }
        #endregion

        #region Operations
        public void InsertData(List<Type> productTypeList)
        {
            //Pulisce la lista dei prodotti
            Items.Clear();
            // Groups are cleared too, otherwise GetOrCreateGroup would reuse groups from a
            // previous call that hold stale items.
            Groups.Clear();

            if (productTypeList != null && productTypeList.Count > 0)
            {
                ProductTypeDescriptor productDescriptor = new ProductTypeDescriptor(Application.CurrentCulture);
                //Scansiona tutti i tipi di prodotti derivati dal tipo Device
                foreach (Type type in productTypeList)
                {
                    //Crea un'istanza del tipo: Attenzione, il costruttore di ogni componente
                    //non deve lanciare alcuna eccezione.
                    Device device = (Device)Activator.CreateInstance(type);
                    //Verifica se il prodotto è attivo
                    if (device.ProductIsActive)
                    {
                        // Every type is instantiated just to read ProductIsActive and DeviceType,
                        // so each type needs a public parameterless constructor and must derive
                        // from Device or the cast throws.
                        ListViewItem lstViewItem = new ListViewItem(new string[] { productDescriptor.GetProductCode(type), 
                        productDescriptor.GetProductDescription(type) });
                        lstViewItem.Tag = type;

                        // A device whose family has no group is left out of the list entirely,
                        // because the item is only added inside the null check.
                        ListViewGroup currentGroup = GetOrCreateGroup(device.DeviceType);
                        if (currentGroup != null)
                        {
                            // The item joins the group before the group is added to Groups, so a
                            // new group never appears empty.
                            if (Groups.Contains(currentGroup))
                            {
                                //Il gruppo è già in lista. Devo solo aggiungere l'item.
                                currentGroup.Items.Add(lstViewItem);
                            }
                            else
                            {
                                //Il gruppo non è presente.
                                currentGroup.Items.Add(lstViewItem);
                                //Aggiungo il gruppo alla lista.
                                Groups.Add(currentGroup);
                            }
                            //Aggiunge l'item alla lista
                            Items.Add(lstViewItem);
                        }
                    }
                }
            }

            // An empty or null input still clears the view and falls back to header-based widths.
            if (Items.Count > 0)
            {
                //Ridimensiona le colonne in base al contenuto
                AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
            else
            {
                //Ridimensiona le colonne in base all'header
                AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
        }

        /// <summary>
        /// Returns the existing group whose Tag equals the given family type, or a new group not
        /// yet added to Groups; the caller must add it.
        /// </summary>
        private ListViewGroup GetOrCreateGroup(Type deviceTypeType)
        {
            ListViewGroup res = null;
            DeviceTypeDescriptor tmpDevTypeDescriptor = new DeviceTypeDescriptor(Application.CurrentCulture);

            //Se la lista dei gruppi contiene già gruppi
            if (Groups != null && Groups.Count > 0)
            {
                //Cerca se il gruppo già esiste
                foreach (ListViewGroup currentGroup in Groups)
                {
                    // The scan has no break, so if two groups carried the same Tag the last one
                    // would win; InsertData keeps one group per family.
                    if ((Type)currentGroup.Tag == deviceTypeType)
                    {
                        res = currentGroup;
                    }
                }

                //Se il gruppo non esiste lo crea.
                if (res == null)
                {
                    res = new ListViewGroup(tmpDevTypeDescriptor.GetDeviceTypeDescription(deviceTypeType));
                    res.Tag = deviceTypeType;
                }
            }
            else
            {
                //Altrimenti crea un nuovo gruppo
                res = new ListViewGroup(tmpDevTypeDescriptor.GetDeviceTypeDescription(deviceTypeType));
                res.Tag = deviceTypeType;

            }
            return res;
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// Creates a new instance on every selection event only to ask which remote types are
        /// compatible, so the constructor runs again here.
        /// </summary>
        private void DevicesListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            //Esegue l'aggiornamento dei controlli legati al Tipo selezionato corrente
            if (DeviceListViewSelectionChanged != null && e.Item != null && e.Item.Tag != null)
            {
                Type selectedType = (Type)e.Item.Tag;
                //Crea un'istanza del tipo: il costruttore dovrebbe terminare senza errori
                Device tmpDevice = (Device)Activator.CreateInstance(selectedType);
                //Se il prodotto selezionato è in grado di indurre un'attivazione remota
                //allora riempio la lista dei tipi di prodotti compatibili
                List<Type> remoteTypes = null;
                if (tmpDevice is IRemoteOutputActivable)
                {
                    remoteTypes = ((IRemoteOutputActivable)tmpDevice).GetRemoteOutputCompatibilityTypeList();
                }
                // The handler receives the Type taken from the item's Tag, never the temporary
                // instance.
                DeviceListViewSelectionChanged(selectedType, remoteTypes, e.IsSelected);
            }
        }
        #endregion
    }
}
