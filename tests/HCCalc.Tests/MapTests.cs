/*
 * Exercises the map mode against the shared Database collection: saved assets with coordinates
 * become coloured pins from the asset tree, and MapaUtils hides labels that overlap an earlier
 * label or fall outside the current view. The pin test stores each asset with one located version
 * through SaveAsset, sets the AppGlobals user, repository, filter and grouping, and only then
 * builds the tree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Windows.Media;
using HCCalc.Forms;
using HCCalc.Mapas;
using HCCalc.Models;
using HCCalc.Utils;
using Microsoft.Maps.MapControl.WPF;
using Xunit;

namespace HCCalc.Tests
{
    /// <summary>
    /// The map jobs as MainWindow's map mode joins them: pins for the assets of the tree, and the
    /// decluttering of labels and wells at the current view.
    /// </summary>
    [Collection("Database")]
    public class MapTests
    {
        [Fact]
        public void AssetTreePlacesAPinPerLocatedAssetColouredByTypeAndSelection()
        {
            var repository = new EURRepository();
            User admin = repository.GetUsersByUsername("admin");
            Assets prospect = SaveAsset(repository, admin, "Pin prospect", AssetsHistory.AssetsTypes.Prospect, -22.5, -40.1);
            Assets field = SaveAsset(repository, admin, "Pin field", AssetsHistory.AssetsTypes.Field, -23.0, -41.0);
            // This lead sits at latitude 0, and it is the saved asset left without a pin, which is
            // why two pins are expected for three assets.
            SaveAsset(repository, admin, "Pin nowhere", AssetsHistory.AssetsTypes.Leads, 0, -41.0);
            AppGlobals.LoggedUser = admin;
            AppGlobals.ExpRepository = repository;
            AppGlobals.AssetFilter = new AssetFilter();
            // The name filter matches only the three assets saved here, keeping other rows of the
            // shared database out of the tree.
            AppGlobals.AssetFilter.Name = "Pin ";
            AppGlobals.SimpleFilter = true;
            AppGlobals.AssetGroup = AssetsHistory.AssetsGroupType.Type;
            AppGlobals.AssetHistoryLoaded = new List<int>();
            var tree = new AssetTree();
            tree.loadTree();

            // The node passed in is the selected one: its asset's pin takes
            // K2Pushpin.SelectedColor while the others keep their type colour.
            List<K2Pushpin> pins = tree.getPushPin(new TreeNode { Tag = field });

            Assert.Equal(2, pins.Count);
            K2Pushpin prospectPin = pins.Find(p => p.Id == prospect.NM_ID);
            Assert.Equal(-22.5, prospectPin.Location.Latitude);
            Assert.Equal(-40.1, prospectPin.Location.Longitude);
            Assert.Equal(((SolidColorBrush)prospect.getBrushByType()).Color, ((SolidColorBrush)prospectPin.Background).Color);
            Assert.Equal(K2Pushpin.SelectedColor, ((SolidColorBrush)pins.Find(p => p.Id == field.NM_ID).Background).Color);
        }

        [Fact]
        public void LabelsThatCollideOrLieOutsideTheViewAreHidden()
        {
            var map = new MapUserControl();
            // The form is shown so the hosted WPF map gets a laid-out 600 by 400 area; collisions
            // depend on distances on screen.
            using (var form = new Form { ClientSize = new System.Drawing.Size(600, 400) })
            {
                form.Controls.Add(new ElementHost { Dock = DockStyle.Fill, Child = map });
                form.Show();
                AppGlobals.TextLayer = new MapLayer();
                var first = Label("Marlim Sul", -22.50, -40.10);
                // Only 0.01 degree east of the first label: with about 1.5 degrees of longitude
                // across roughly 600 pixels that is some 4 pixels, so the labels overlap and the
                // later one is hidden.
                var overlapping = Label("Marlim Leste", -22.50, -40.09);
                var apart = Label("Roncador", -21.90, -39.60);
                // Latitude -25.5 lies south of the view's -23.0 edge, so this label is hidden
                // whatever its neighbours do.
                var outside = Label("Tupi", -25.50, -42.80);
                map.myMap.SetView(new LocationRect(new Location(-21.5, -40.5), new Location(-23.0, -39.0)));
                var utils = new MapaUtils(map);

                utils.DefineTextVisibisity();

                Assert.Equal(Visibility.Visible, first.Visibility);
                Assert.Equal(Visibility.Hidden, overlapping.Visibility);
                Assert.Equal(Visibility.Visible, apart.Visibility);
                Assert.Equal(Visibility.Hidden, outside.Visibility);

                // Zoomed in far enough, the two nearby labels no longer collide.
                map.myMap.SetView(new LocationRect(new Location(-22.49, -40.11), new Location(-22.51, -40.07)));
                // This view spans 0.04 degree of longitude, so the same 0.01 degree is now about
                // 150 pixels and both labels fit.
                utils.DefineTextVisibisity();
                Assert.Equal(Visibility.Visible, overlapping.Visibility);
            }
        }

        private static TextBlock Label(string text, double latitude, double longitude)
        {
            var label = new TextBlock { Text = text };
            // The label goes into AppGlobals.TextLayer, which the test replaced with a fresh
            // layer, so the visibility pass sees only these four labels.
            MapLayer.SetPosition(label, new Location(latitude, longitude));
            AppGlobals.TextLayer.Children.Add(label);
            return label;
        }

        private static Assets SaveAsset(EURRepository repository, User user, string name, AssetsHistory.AssetsTypes type, double latitude, double longitude)
        {
            // The returned asset's NM_ID, read after Save, is what the pin test matches against
            // each pin's Id.
            var asset = new Assets { NM_STATUS = (int)Assets.NM_STATUS_Enum.NotApproved, NM_CREATEUSER = user.NM_ID };
            AssetsHistory history = AssetsHistory.createNewAsset();
            history.CH_NAME = name;
            history.NM_TYPE = (int)type;
            history.NM_LATITUDE = latitude;
            history.NM_LONGITUDE = longitude;
            history.DT_MODIFICATION = DateTime.Now;
            history.NM_MODIFICATIONUSER = user.NM_ID;
            asset.AssetsHistories.Add(history);
            repository.AddAssets(asset);
            repository.Save();
            return asset;
        }
    }
}
