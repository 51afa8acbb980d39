using System;

namespace Algorithms1.Example4 {

/// <summary>
/// Двенадцать-антри вычислительный элемент
/// </summary>
public class Processor12 {

  /// <summary>
  /// Состояние 11
  /// </summary>
  public  Processor11 State11 {get;set;}

  // Для асинхронной смены 
  System.Threading.Thread process;
  volatile bool _aChanged;
  // Guards the series state that the setter resets and the thread extends
  readonly object sync = new object();

  double? _a;

  /// <summary>
  /// Значение "a"
  /// </summary>
  public double? a {
    get { return _a; }
    set {
      lock(sync) {
        _a= value;
        // Assigning a restarts the series from its first term. The partial sum is discarded, so old
        // and new terms never mix.
        n=0;
        sina=0;
        _aChanged=true;
      }
    }
  }

  /// Время такта
  public int ClockCycle = Processor.ClockCycle;

  int n=0;
  double sina =0;

  /// <summary>
  /// Инициализировать
  /// </summary>
  public Processor12() {
    // Запускаем последовательность вычислений
    process = new System.Threading.Thread(Process);
    process.Start();
  }

  /// <summary>
  /// Процесс
  /// </summary>
  public void Process() {

    while (true) {
      System.Threading.Thread.Sleep(10000 - ClockCycle);
	  // One term of the sine series is added per cycle, for at most 20 terms (n from 0 to 19).
	  // _aChanged is never cleared here, so the loop keeps adding terms until n reaches 20.
	  lock(sync) {
	    if(_aChanged && n<20) {
	      double fact =1;
	      for(int k=2;k<=2*n+1; k++) 
	        fact *= k;
	      // Term n is (-1)^n a^(2n+1) / (2n+1)!. For example, with a = 1, n = 0 gives 1 and n = 1
	      // gives -1/6, so the partial sum is about 0.8333.
	      sina+= Math.Pow(-1.0,n)*Math.Pow(a.Value,2*n+1)/fact;
	      State11.Value= sina;
		  ++n;
        }
	  }
    }
  }
}
}
