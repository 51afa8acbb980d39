namespace Algorithms1.Example4 {

/// <summary>
/// Вычислитель 9_10 
/// </summary>
public class Alu_9_10 {

  /// <summary>
  /// Состояние 8
  /// </summary>
  public  Processor8 State8 {get;set;}

  /// <summary>
  /// Состояние 9
  /// </summary>
  public  Processor9 State9 {get;set;}

  /// <summary>
  /// Состояние 10
  /// </summary>
  public  Processor10 State10 {get;set;}

  // Для сигнализации об изменении
  System.Threading.Thread process;
  public volatile bool Changed;

  /// Время такта
  public int ClockCycle = Processor.ClockCycle;
	
	
  /// <summary>
  /// Инициализировать
  /// </summary>
  public Alu_9_10() {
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
    // This runs only after an input element has raised Changed. The flag is cleared before
    // computing, so a raise that lands during the computation causes another pass on the next
    // cycle.
    if (Changed) {
      Changed= false;
      // The product of nullable operands is null if either x is null. Both feeding elements raise
      // Changed only once the other input is non-null.
      State8.Value= State9.x*State10.x;
    }
  }
}
}
}
