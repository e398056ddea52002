/*
 * Keeps lists of map rectangles or well pins and answers whether a new one overlaps any already
 * kept, so callers can thin out or cluster markers. The rectangle list only reports overlap, while
 * the pin list also folds the overlapping pin into the first kept pin it hits, raising that pin's
 * count and recording the new pin's feature ID. Neither hasConflict adds the tested item; the
 * caller must call Add itself when there is no conflict.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Microsoft.Maps.MapControl.WPF;
using Microsoft.Maps.MapControl.WPF.Core;

using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using Microsoft.Maps.MapControl.WPF.Design;


namespace HCCalc.Mapas
{
    public class LocationRectList
    {
        private List<LocationRect> _loclist;
        public LocationRectList()
        {
            _loclist = new List<LocationRect>();
        }

        public void Clear()
        {
           _loclist.Clear();
        }

        public void Add(LocationRect rect)
        {
            _loclist.Add(rect);
        }

        /// <summary>
        /// Scans the stored rectangles in insertion order and stops at the first one that
        /// intersects the argument; an empty list always yields false.
        /// </summary>
        public bool hasConflict(LocationRect rect)
        {
            bool conflict = false;
            for (int i = 0; i < _loclist.Count; i++)
            {
                var currentrect = _loclist[i];

                if (currentrect.Intersects(rect))
                {
                    conflict = true;
                    break;
                }
            }
            return conflict;
        }
    }

    //Classe para guardar o rect de um PocoPinPush

    public class PocoPinPushList
    {
        private List<PocoPinPush> _loclist;
        public PocoPinPushList()
        {
            _loclist = new List<PocoPinPush>();
        }

        public void Clear()
        {
            _loclist.Clear();
        }

        public void Add(PocoPinPush rect)
        {
            _loclist.Add(rect);
        }

        /// <summary>
        /// The first kept pin whose lrect intersects the argument's absorbs the new one: its
        /// counter goes up, for example from 1 to 2, its content then shows "2", and the new pin's
        /// FeatureID joins its Cluster, which must already be non-null. Kept pins after that one
        /// are neither checked nor updated.
        /// </summary>
        public bool hasConflict(PocoPinPush rect)
        {
            bool conflict = false;
            for (int i = 0; i < _loclist.Count; i++)
            {
                var currentrect = _loclist[i];

                if (currentrect.lrect.Intersects(rect.lrect))
                {
                    conflict = true;
                    currentrect.Contador++;

                    //Atualiza o número de pontos no cluster
                    currentrect.Content = currentrect.Contador.ToString();

                    //Adiciona o cluster do ponto para a lista
                    currentrect.Cluster.Add(rect.FeatureID);
                    break;
                }
            }
            return conflict;
        }
    }


}
