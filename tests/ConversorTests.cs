/*
 * Calls each converter's Convert directly, with no binding, checking the value given for every
 * mapped input and the result for all the rest. The colour converters are set up with plain Color
 * values. The image converter is checked by reading the PNG it loads through
 * AppTests.AssertReadsPng, so those embedded resources must be in a loaded assembly.
 */
using System;
using Messenger.Conversor;
using Messenger.Core.ViewModel;
using Xamarin.Forms;
using Xunit;

namespace Messenger.Tests
{
    public class ConversorTests
    {
        [Fact]
        public void EstadosDoBotaoToBgColorGivesEachStateItsColour()
        {
            var converter = new EstadosDoBotaoToBgColorConverter
            {
                CorEstadoNormal = Color.Gray,
                CorEstadoErro = Color.Red,
                CorEstadoDesabilitado = Color.Black,
                CorEstadoPressionado = Color.Green
            };

            Assert.Equal(Color.Gray, converter.Convert(EstadosDoBotao.Normal, typeof(Color), null, null));
            Assert.Equal(Color.Red, converter.Convert(EstadosDoBotao.Erro, typeof(Color), null, null));
            Assert.Equal(Color.Black, converter.Convert(EstadosDoBotao.Desabilitado, typeof(Color), null, null));
            Assert.Equal(Color.Green, converter.Convert(EstadosDoBotao.Pressionado, typeof(Color), null, null));
            // 99 matches no member, so the switch's default gives null.
            Assert.Null(converter.Convert((EstadosDoBotao)99, typeof(Color), null, null));
            // A bool is not a state, and a string target is not Color: both fail the guard and
            // give null.
            Assert.Null(converter.Convert(true, typeof(Color), null, null));
            Assert.Null(converter.Convert(EstadosDoBotao.Normal, typeof(string), null, null));
        }

        [Fact]
        public void BooleanToColorGivesTheColourOfEachValue()
        {
            var converter = new BooleanToColorConverter { ColorWhenTrue = Color.Green, ColorWhenFalse = Color.Red };

            Assert.Equal(Color.Green, converter.Convert(true, typeof(Color), null, null));
            Assert.Equal(Color.Red, converter.Convert(false, typeof(Color), null, null));
            // The test expects null for the string "true", which is not a bool, and for a
            // non-Color target.
            Assert.Null(converter.Convert("true", typeof(Color), null, null));
            Assert.Null(converter.Convert(true, typeof(string), null, null));
        }

        [Fact]
        public void BooleanToImageSourceGivesTheImageOfEachValue()
        {
            var converter = new BooleanToImageSourceConverter
            {
                ImageNameWhenTrue = "Messenger.Imagens.icone_ok.png",
                ImageNameWhenFalse = "Messenger.Imagens.icone_cancelar.png"
            };

            AppTests.AssertReadsPng((ImageSource)converter.Convert(true, typeof(ImageSource), null, null), converter.ImageNameWhenTrue);
            AppTests.AssertReadsPng((ImageSource)converter.Convert(false, typeof(ImageSource), null, null), converter.ImageNameWhenFalse);
            // As with colours, the test expects a string input or a non-ImageSource target to give
            // null rather than an image.
            Assert.Null(converter.Convert("true", typeof(ImageSource), null, null));
            Assert.Null(converter.Convert(true, typeof(string), null, null));
        }

        [Fact]
        public void BooleanToStringGivesTheTextOfEachValueAndPassesOthersThrough()
        {
            var converter = new BooleanToStringConverter { TextWhenTrue = "Sim", TextWhenFalse = "Não" };

            Assert.Equal("Sim", converter.Convert(true, typeof(string), null, null));
            Assert.Equal("Não", converter.Convert(false, typeof(string), null, null));
            // Unlike the others, this converter returns unmapped inputs unchanged: the int 1 stays
            // 1, and true with an int target stays true.
            Assert.Equal(1, converter.Convert(1, typeof(string), null, null));
            Assert.Equal(true, converter.Convert(true, typeof(int), null, null));
        }
    }
}
