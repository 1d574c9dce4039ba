using System;

namespace Circulo
{
	
// definición de la clase Circulo
class Circulo 
{
	/// <summary>
	/// PI is truncated to seven decimals, so areas drift slightly from Math.PI; radius 10 gives
	/// 314.15926 instead of 314.159265...
	/// </summary>
	private const double PI=3.1415926;
	private double radio;
	public Circulo(double r)
	{
		radio = r;
	}

	public double areaCirculo()
	{
		// cálculo del area del circulo
		double area = PI * radio * radio;
		return area;
	}
}

// definición de la clase MiAplicación
class MiAplicacion
{
	// Main es el punto de entrada, donde comienza la ejecución
	public static void Main(string[] args)
	{
		double r = 10;
		Circulo objetoCirculo = new Circulo(r);
		double areaCirculo = objetoCirculo.areaCirculo();
		Console.WriteLine("Área = " + areaCirculo);
		Console.Write("Pulse una tecla para continuar...");			
		// Passing true hides the pressed key, keeping the console output unchanged.
		Console.ReadKey(true);
	}
}	

}
