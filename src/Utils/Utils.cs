using System.Windows.Forms;
using System.Drawing;

namespace HCCalc.Utils
{
    public class Utils
    {
        /// <summary>
        /// Método para definir a cor da Borda do TextBox de Acordo com a cor escolhida para a Empresa
        /// </summary>
        /// <param name="txtBox"></param>
        /// <param name="cor"></param>
        public static void changeColor(System.Windows.Forms.TextBox txtBox, Color cor)
        {
            // The border lies outside the control, so it is drawn on the parent. Drawing made this
            // way is not kept and disappears when the parent repaints.
            Graphics graph = txtBox.Parent.CreateGraphics(); //Seleciona o objeto no qual será criada a borda (Neste caso o Parent do TextBox

            //Funciona como um elemento para delimitar a área na qual será traçada a borda
            //O ClientSize retorna a largura em pixels que o usuário pode interagir com o objeto (Ignorando as bordas do mesmo)
            //E incrementamos os valores diretamente no objeto Rectangle
            Rectangle retangle = new Rectangle(txtBox.Location.X, txtBox.Location.Y + 2,
                txtBox.ClientSize.Width + 4, txtBox.ClientSize.Height);

            //Metodo para aumentar a borda do Rectangle
            retangle.Inflate(1, 3);

            //Metodo que desenha a borda do objeto definido anteriormente pelo Graphics recebida pela função mais os dados calculados no objeto Rectangle.
            ControlPaint.DrawBorder(graph, retangle, cor, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Método para definir a cor da Borda do ComboBox de Acordo com a cor escolhida para a Empresa
        /// </summary>
        /// <param name="txtBox"></param>
        /// <param name="cor"></param>
        public static void changeColor(System.Windows.Forms.ComboBox txtBox, Color cor)
        {
            Graphics graph = txtBox.Parent.CreateGraphics(); //Seleciona o objeto no qual será criada a borda (Neste caso o Parent do ComboBox

            //Funciona como um elemento para delimitar a área na qual será traçada a borda
            //O ClientSize retorna a largura em pixels que o usuário pode interagir com o objeto (Ignorando as bordas do mesmo)
            //E incrementamos os valores diretamente no objeto Rectangle
            Rectangle retangle = new Rectangle(txtBox.Location.X, txtBox.Location.Y + 2,
                txtBox.ClientSize.Width, txtBox.ClientSize.Height - 3);

            //Metodo para aumentar a borda do Rectangle
            retangle.Inflate(1, 3);

            //Metodo que desenha a borda do objeto definido anteriormente pelo Graphics recebida pela função mais os dados calculados no objeto Rectangle.
            ControlPaint.DrawBorder(graph, retangle, cor, ButtonBorderStyle.Solid);
        }
    }
}
