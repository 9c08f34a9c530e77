/*
 * Turns a button state into one of the four colours held in its properties, for bindings from the
 * Estado properties. The guard rejects other inputs first, then the switch picks the colour.
 */
using System;
using System.Globalization;
using Messenger.Core.ViewModel;
using Xamarin.Forms;

namespace Messenger.Conversor
{
    public class EstadosDoBotaoToBgColorConverter : IValueConverter
    {
        public Color CorEstadoNormal { get; set; }

        public Color CorEstadoErro { get; set; }

        public Color CorEstadoDesabilitado { get; set; }

        public Color CorEstadoPressionado { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a button state bound to a Color target is mapped; any other value or target type
            // yields null.
            if (!(targetType == typeof(Color) && value is EstadosDoBotao estado))
                return null;

            switch (estado)
            {
                case EstadosDoBotao.Normal:
                    return CorEstadoNormal;
                case EstadosDoBotao.Erro:
                    return CorEstadoErro;
                case EstadosDoBotao.Desabilitado:
                    return CorEstadoDesabilitado;
                case EstadosDoBotao.Pressionado:
                    return CorEstadoPressionado;
                // A value cast from a number outside the four members, such as (EstadosDoBotao)99,
                // lands here.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Colours are never mapped back to a state, so a two-way binding would throw here.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
