namespace Algorithms1.Example4 {

/// <summary>
/// Вычислитель 3_4 
/// </summary>
public class Alu_3_4 {

  /// <summary>
  /// Состояние 2
  /// </summary>
  public  Processor2 State2 {get;set;}

  /// <summary>
  /// Состояние 3
  /// </summary>
  public  Processor3 State3 {get;set;}

  /// <summary>
  /// Состояние 4
  /// </summary>
  public  Processor4 State4 {get;set;}

  // Для сигнализации об изменении
  System.Threading.Thread process;
  public volatile bool Changed;

  /// Время такта
  public int ClockCycle = Processor.ClockCycle;
	
	
  /// <summary>
  /// Инициализировать
  /// </summary>
  public Alu_3_4() {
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
    // This runs only after Changed was raised. The flag is cleared first, so a raise during the
    // computation is handled on the next cycle.
    if (Changed) {
      Changed= false;
      // The difference is null if either Value is null. For example, 5 - 3 gives 2.
      State2.Value= State3.Value-State4.Value;
    }
  }
}
}
}
