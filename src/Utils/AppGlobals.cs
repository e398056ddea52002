/*
 * Holds application-wide state as static auto-properties that any code can read or replace: a
 * license string, lists of service records, the logged user, asset grouping, tree and filter
 * settings, map helpers and map layers. None has an initializer, so reference-typed members stay
 * null until assigned, and code reading them depends on an earlier assignment.
 */
using System.Collections.Generic;

namespace HCCalc.Utils
{
  public static class AppGlobals
  {
    public static string BingLicense { get; set; }
    public static List<MapWcfService.PocosInfo> PocosInfo { get; set; }
    public static List<MapWcfService.Rodada> RodadasInfo { get; set; }
    public static Models.User LoggedUser { get; set; }
    public static Models.AssetsHistory.AssetsGroupType AssetGroup { get; set; }
    public static Models.AssetTree AssetTree { get; set; }
    public static Models.AssetFilter AssetFilter { get; set; }
    public static bool SimpleFilter { get; set; }
    public static Models.EURRepository ExpRepository { get; set; }
    /// <summary>
    /// Starts as null, not an empty list, so it must be assigned before items are added.
    /// </summary>
    public static List<int> AssetHistoryLoaded { get; set; }

    public static List<Mapas.K2Pushpin> AssetPushPin { get; set; }
    public static Mapas.ShapeFileRender ShapeRender { get; set; }
    public static Mapas.ServicoDeMapas ServicoMapas { get; set; }
    public static Mapas.MapaUtils MapaUtilidades { get; set; }

    /// <summary>
    /// Each layer is null until assigned and is shared by every reader of this class.
    /// </summary>
    public static Microsoft.Maps.MapControl.WPF.MapLayer TextLayer
    {
      get;
      set;
    }
    public static Microsoft.Maps.MapControl.WPF.MapLayer PocoLayer
    {
      get;
      set;
    }
    public static Microsoft.Maps.MapControl.WPF.MapLayer BlocoLayer
    {
      get;
      set;
    }

    public static Microsoft.Maps.MapControl.WPF.MapLayer CampoLayer
    {
      get;
      set;
    }
    public static Microsoft.Maps.MapControl.WPF.MapLayer PinPushLayer
    {
      get;
      set;
    }


  }
}
