namespace Algorithms1.Example4 {

/// <summary>
/// Вычислитель 5_6 
/// </summary>
public class Alu_5_6 {

  /// <summary>
  /// Состояние 4
  /// </summary>
  public  Processor4 State4 {get;set;}

  /// <summary>
  /// Состояние 5
  /// </summary>
  public  Processor5 State5 {get;set;}

  /// <summary>
  /// Состояние 6
  /// </summary>
  public  Processor6 State6 {get;set;}

  // Для сигнализации об изменении
  System.Threading.Thread process;
  public volatile bool Changed;

  /// Время такта
  public int ClockCycle = Processor.ClockCycle;
	
	
  /// <summary>
  /// Инициализировать
  /// </summary>
  public Alu_5_6() {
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
    // This runs only after an input raised Changed. The flag is cleared first, so a raise during
    // the computation is handled on the next cycle.
    if (Changed) {
      Changed= false;
      // The quotient is null if either operand is null. Because this is double division, an x of 0
      // gives infinity or NaN rather than an exception.
      State4.Value= State5.Value/State6.x;
    }
  }
}
}
}
